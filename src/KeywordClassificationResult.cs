namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Résultat de la classification par règles d'un tip vers l'un des bet types du catalogue.
/// </summary>
/// <param name="BetTypeId">Identifiant du bet type.</param>
/// <param name="BetTypeCode">Code du bet type (catégorie principale du pronostic).</param>
/// <param name="Choice">Choix du bet type, par ex. <c>over 1.5</c>, <c>under 0.5</c>, <c>both_teams_to_score</c>.</param>
/// <param name="MatchedPattern">Expression régulière qui a matché — pour l'audit / le debug.</param>
/// <param name="Line">Ligne extraite (par ex. 1.5 de <c>over 1.5 goals</c>) ; null pour les bet types sans ligne.</param>
/// <param name="Period">Période du match (<c>match</c>, <c>first_half</c>, <c>second_half</c>) ; null pour les bet types sans période.</param>
/// <param name="Scope">Portée du choix (<c>inclusive</c>/<c>exclusive</c>, <c>home_team</c>, <c>away_team</c>) ; null pour les autres.</param>
/// <param name="LineMax">Borne haute de l'intervalle de ligne pour <c>highest_scoring_half</c> (par ex. 5 dans <c>1H 3-5 goals</c>) ; null pour les autres.</param>
/// <param name="PlayerName">Nom du joueur pour les player props ; null pour les autres.</param>
public record KeywordClassificationResult(
    int BetTypeId,
    string BetTypeCode,
    string Choice,
    string MatchedPattern,
    decimal? Line = null,
    string? Period = null,
    string? Scope = null,
    decimal? LineMax = null,
    string? PlayerName = null);
