using Zenvoza.Hub.Mapping.Contracts.Dtos;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service administrateur pour la gestion des types de paris et mappings.
/// </summary>
public interface IBetTypeAdminService
{
    // ─── BetType CRUD ───────────────────────────────────────────────────────

    /// <summary>
    /// Récupère tous les types de paris avec statistiques.
    /// </summary>
    Task<IEnumerable<BetTypeListItemDto>> GetAllBetTypesAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Récupère un type de paris avec ses choix.
    /// </summary>
    Task<BetTypeWithChoicesDto?> GetBetTypeWithChoicesAsync(int id, CancellationToken cancellationToken = default);

    /// <summary>
    /// Crée un nouveau type de paris.
    /// </summary>
    Task<int> CreateBetTypeAsync(CreateBetTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// Met à jour un type de paris existant.
    /// </summary>
    Task UpdateBetTypeAsync(int id, UpdateBetTypeRequest request, CancellationToken cancellationToken = default);

    // ─── BetTypeChoice ──────────────────────────────────────────────────────

    /// <summary>
    /// Ajoute un nouveau choix à un type de paris.
    /// </summary>
    Task<int> AddChoiceAsync(int betTypeId, AddChoiceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// Supprime un choix.
    /// </summary>
    Task DeleteChoiceAsync(int betTypeId, int choiceId, CancellationToken cancellationToken = default);

    // ─── BetTypeAlias ───────────────────────────────────────────────────────

    /// <summary>
    /// Récupère tous les alias d'un type de paris.
    /// </summary>
    Task<IEnumerable<BetTypeAliasDto>> GetAliasesByBetTypeIdAsync(int betTypeId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Ajoute un nouvel alias pour un type de paris.
    /// </summary>
    Task<int> AddAliasAsync(int betTypeId, AddAliasRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// Supprime un alias.
    /// </summary>
    Task DeleteAliasAsync(int aliasId, CancellationToken cancellationToken = default);

    // ─── Statistiques ───────────────────────────────────────────────────────

    /// <summary>
    /// Récupère les statistiques globales de mapping.
    /// </summary>
    Task<BetTypeMappingStatsDto> GetGlobalMappingStatsAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Récupère les statistiques par source.
    /// </summary>
    Task<IEnumerable<SourceMappingStatsDto>> GetMappingStatsBySourceAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Récupère le nombre de paris par type.
    /// </summary>
    Task<Dictionary<int, int>> GetTipCountPerBetTypeAsync(CancellationToken cancellationToken = default);

    // ─── Re-normalisation ───────────────────────────────────────────────────

    /// <summary>
    /// Re-normalise tous les paris avec BetTypeId=0 (recharge depuis ScraperData).
    /// </summary>
    Task<int> RenormalizeUnmappedTipsAsync(CancellationToken cancellationToken = default);
}
