using System.Threading;
using System.Threading.Tasks;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin.Mapping;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service d'actions admin sur les mappings (validation, rejet, sauvegarde manuelle, etc.).
/// Sépare les responsabilités d'IPronosticMappingService pour une meilleure architecture.
/// </summary>
public interface IPronosticMappingActionService
{
    /// <summary>
    /// Valide un mapping manuellement (action admin)
    /// </summary>
    Task<MappingActionResult> ValidateMappingAsync(UnifiedValidateMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Rejette un mapping manuellement (action admin)
    /// </summary>
    Task<MappingActionResult> RejectMappingAsync(UnifiedRejectMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Valide plusieurs mappings en masse
    /// </summary>
    Task<BulkMappingOperationResult> BulkValidateMappingAsync(BulkValidateMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Rejette plusieurs mappings en masse
    /// </summary>
    Task<BulkMappingOperationResult> BulkRejectMappingAsync(BulkRejectMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Annule une opération bulk
    /// </summary>
    Task<BulkMappingOperationResult> UndoBulkOperationAsync(UndoBulkOperationRequest request, CancellationToken ct = default);

    /// <summary>
    /// Sauvegarde un mapping manuel (fixture recherché)
    /// </summary>
    Task<MappingActionResult> SaveManualMappingAsync(SaveManualMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Supprime un mapping (et les données API-Football associées)
    /// </summary>
    Task<MappingActionResult> DeleteMappingAsync(DeleteMappingRequest request, CancellationToken ct = default);

    /// <summary>
    /// Force un remapping (réinitialise et relance le mapping automatique)
    /// </summary>
    Task<MappingActionResult> ForceRemapAsync(string pronosticId, CancellationToken ct = default);

    /// <summary>
    /// Force le remapping pour plusieurs pronostics en masse
    /// </summary>
    Task<BulkMappingOperationResult> BulkForceRemapAsync(IList<string> pronosticIds, CancellationToken ct = default);
}
