namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service de matching de strings (Levenshtein distance, similarity, etc.)
/// </summary>
public interface IStringMatchingService
{
    /// <summary>
    /// Calcule la distance de Levenshtein entre deux strings
    /// </summary>
    int CalculateLevenshteinDistance(string s1, string s2);

    /// <summary>
    /// Calcule la similarité entre deux strings (0.0 à 1.0)
    /// </summary>
    double CalculateSimilarity(string s1, string s2);
}
