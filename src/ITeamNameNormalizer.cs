namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service de normalisation des noms d'équipes (suppression accents, titres honorifiques, etc.)
/// </summary>
public interface ITeamNameNormalizer
{
    /// <summary>
    /// Normalise un nom d'équipe pour faciliter la comparaison
    /// </summary>
    string NormalizeTeamName(string name);
}
