namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin.Mapping;

/// <summary>
/// Représente un résultat de recherche de fixture API-Football avec toutes les métadonnées nécessaires.
/// </summary>
public record FixtureSearchResult
{
    /// <summary>
    /// Identifiant de la fixture API-Football.
    /// </summary>
    public int FixtureId { get; init; }

    /// <summary>
    /// Nom de l'équipe à domicile.
    /// </summary>
    public string HomeTeamName { get; init; } = string.Empty;

    /// <summary>
    /// Nom de l'équipe à l'extérieur.
    /// </summary>
    public string AwayTeamName { get; init; } = string.Empty;

    /// <summary>
    /// Date et heure UTC de la fixture.
    /// </summary>
    public DateTime FixtureDate { get; init; }

    /// <summary>
    /// Nom de la compétition/ligue.
    /// </summary>
    public string LeagueName { get; init; }

    /// <summary>
    /// Nom du pays de la compétition.
    /// </summary>
    public string CountryName { get; init; }

    /// <summary>
    /// URL du logo de l'équipe à domicile (optionnel).
    /// </summary>
    public string? HomeTeamLogo { get; init; }

    /// <summary>
    /// URL du logo de l'équipe à l'extérieur (optionnel).
    /// </summary>
    public string? AwayTeamLogo { get; init; }

    /// <summary>
    /// URL du logo de la compétition (optionnel).
    /// </summary>
    public string? LeagueLogo { get; init; }

    /// <summary>
    /// URL du drapeau du pays (optionnel).
    /// </summary>
    public string? CountryFlag { get; init; }

    /// <summary>
    /// Code ISO du pays (optionnel).
    /// </summary>
    public string? CountryCode { get; init; }
}
