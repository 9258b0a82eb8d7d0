namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Provider d'alias d'équipe (ex: "Man Utd" → "MANCHESTER UNITED")
/// </summary>
public interface ITeamAliasProvider
{
    /// <summary>
    /// Récupère le nom canonique d'une équipe (ou le nom original si pas d'alias trouvé)
    /// </summary>
    string GetCanonicalName(string teamName);
}
