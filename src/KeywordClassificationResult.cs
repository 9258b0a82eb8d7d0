namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Výsledek pravidlového zařazení tipu do jednoho z katalogových bet typů.
/// </summary>
/// <param name="BetTypeId">Externí identifikátor bet typu.</param>
/// <param name="BetTypeCode">Extern kód bet typu (primární kategorie pronosu).</param>
/// <param name="Choice">Výběr bet typu, např. <c>over 1.5</c>, <c>under 0.5</c>, <c>both_teams_to_score</c>.</param>
/// <param name="MatchedPattern">Které regulární výraz matchl — pro audit / debug.</param>
/// <param name="Line">Odparsovaná handicapová linie (např. 1.5 z <c>over 1.5 goals</c>); pro bet typy bez linie zůstává null.</param>
/// <param name="Period">Doba zápasu (<c>match</c>, <c>first_half</c>, <c>second_half</c>); pro bet typy bez doby null.</param>
/// <param name="Scope">Rozsah výběru (<c>inclusive</c>/<c>exclusive</c>, <c>home_team</c>, <c>away_team</c>); pro ostatní null.</param>
/// <param name="LineMax">Horní okraj intervalu line band pro <c>highest_scoring_half</c> (např. 5 v <c>1H 3-5 goals</c>); pro ostatní null.</param>
/// <param name="PlayerName">Jméno hráče pro player props; pro non-player props null.</param>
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
