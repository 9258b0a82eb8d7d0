using Zenvoza.Hub.Mapping.Contracts.Dtos;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service de matching suggestions entre pronostics et fixtures API-Football.
/// </summary>
public interface IMatchingSuggestionService
{
    /// <summary>
    /// Récupère les suggestions de fixtures pour tous les pronostics non-mappés (paginé).
    /// </summary>
    Task<SuggestionPageDto> GetSuggestionsForUnmappedAsync(
        int page = 1,
        int pageSize = 25,
        CancellationToken ct = default);

    /// <summary>
    /// Récupère les suggestions pour un pronostic spécifique (et ses candidats latéraux).
    /// </summary>
    Task<UnmappedPronosticWithSuggestionsDto?> GetSuggestionsForPronosticAsync(
        string pronosticId,
        CancellationToken ct = default);

    /// <summary>
    /// Force le recalcul des suggestions pour un pronostic spécifique.
    /// </summary>
    Task<UnmappedPronosticWithSuggestionsDto?> RefreshSuggestionsAsync(
        string pronosticId,
        CancellationToken ct = default);
}
