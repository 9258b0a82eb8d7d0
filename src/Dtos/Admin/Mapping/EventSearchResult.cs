namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin.Mapping;

/// <summary>
/// Représente un résultat de recherche d'événement The Odds API.
/// </summary>
public record EventSearchResult
{
    /// <summary>
    /// Identifiant de l'événement dans The Odds API.
    /// </summary>
    public long EventId { get; init; }

    /// <summary>
    /// Nom de l'équipe à domicile.
    /// </summary>
    public string HomeTeam { get; init; } = string.Empty;

    /// <summary>
    /// Nom de l'équipe à l'extérieur.
    /// </summary>
    public string AwayTeam { get; init; } = string.Empty;

    /// <summary>
    /// Date et heure de début de l'événement.
    /// </summary>
    public DateTime CommenceTime { get; init; }

    /// <summary>
    /// Clé du sport (ex: soccer_epl).
    /// </summary>
    public string SportKey { get; init; } = string.Empty;
}
