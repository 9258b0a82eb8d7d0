using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service de requête pour les pronostics mappés (lecture seule).
/// Sépare les responsabilités d'IPronosticMappingService pour une meilleure architecture.
/// </summary>
public interface IPronosticMappingQueryService
{
    /// <summary>
    /// Récupère les pronostics mappés avec pagination et filtrage avancé
    /// </summary>
    /// <param name="filter">Filtres et tri</param>
    /// <param name="pageNumber">Numéro de page (1-based)</param>
    /// <param name="pageSize">Nombre d'éléments par page</param>
    /// <param name="ct">Token d'annulation</param>
    Task<PaginatedPronosticMappingsDto> GetPaginatedMappingsAsync(
        PronosticMappingFilter filter,
        int pageNumber = 1,
        int pageSize = 25,
        CancellationToken ct = default);

    /// <summary>
    /// Récupère les statistiques globales du mapping
    /// </summary>
    Task<UnifiedMappingStatsDto> GetUnifiedStatisticsAsync(CancellationToken ct = default);

    /// <summary>
    /// Récupère l'historique d'un pronostic
    /// </summary>
    Task<List<AuditEntryDto>> GetAuditHistoryAsync(string pronosticId, CancellationToken ct = default);
}
