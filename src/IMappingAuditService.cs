using Zenvoza.Hub.Mapping.Contracts.Dtos;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service pour récupérer les données d'audit de mapping et l'historique.
/// </summary>
public interface IMappingAuditService
{
    /// <summary>
    /// Récupère l'historique d'audit pour un mapping spécifique.
    /// </summary>
    /// <param name="mappingType">Type de mapping (par exemple, "fixtureevent", "market").</param>
    /// <param name="mappingId">ID du mapping.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Liste ordonnée par date des entrées d'audit.</returns>
    Task<IReadOnlyList<MappingAuditDto>> GetAuditHistoryForMappingAsync(
        string mappingType,
        int mappingId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Récupère les entrées d'audit paginées pour tous les mappings.
    /// </summary>
    /// <param name="pageNumber">Numéro de page (commence à 1).</param>
    /// <param name="pageSize">Éléments par page.</param>
    /// <param name="mappingType">Filtre optionnel : type de mapping.</param>
    /// <param name="fromDate">Filtre optionnel : date de début.</param>
    /// <param name="toDate">Filtre optionnel : date de fin.</param>
    /// <param name="cancellationToken">Token d'annulation.</param>
    /// <returns>Résultats paginés des entrées d'audit.</returns>
    Task<PagedResult<MappingAuditDto>> GetAuditEntriesAsync(
        int pageNumber,
        int pageSize,
        string? mappingType = null,
        DateTime? fromDate = null,
        DateTime? toDate = null,
        string? sortBy = null,
        SortDirection sortDirection = SortDirection.Descending,
        string? searchTerm = null,
        CancellationToken cancellationToken = default);
}
