using Zenvoza.Hub.Mapping.Contracts.Models;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service de classification intelligente pour matcher un tip brut avec le bon bet type canonique.
/// </summary>
public interface IKeywordClassificationService
{
    /// <summary>
    /// Classifie automatiquement un type de paris avec scoring à multiples facteurs.
    /// </summary>
    KeywordClassificationResult Classify(
        string? tipType, string? tipTitle, string? tipText,
        IReadOnlyList<BetTypeInfo> availableBetTypes,
        string? homeTeam = null, string? awayTeam = null);
}
