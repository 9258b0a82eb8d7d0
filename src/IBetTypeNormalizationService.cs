using Zenvoza.Hub.Mapping.Contracts.Models;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service de normalisation des types de paris (mapping des tips vers BetType canoniques).
/// </summary>
public interface IBetTypeNormalizationService
{
    /// <summary>
    /// Charge tous les alias et types de paris en cache mémoire (chargement paresseux, thread-safe).
    /// </summary>
    Task LoadAliasesAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Normalise les tips d'une liste de matchs en les liant aux BetType canoniques.
    /// </summary>
    Task NormalizeTipsAsync(IEnumerable<ScrapedMatch> matches, CancellationToken cancellationToken = default);
}
