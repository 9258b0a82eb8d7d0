namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Catalogue pur du domaine bet-type : charge betTypes + choices + aliases depuis la base et fournit des
/// lookups en mémoire. Aucune dépendance toolkit ou d'orchestration — utilisable depuis n'importe quel
/// service (KeywordClassification, Normalisation, BetTypeAdmin...) sans risque de cycle d'init.
/// </summary>
public interface IBetTypeCatalog
{
    /// <summary>
    /// Must complete before the lookups below can find entries, since they read from the in-memory
    /// catalogue it fills.
    /// </summary>
    Task LoadAsync(CancellationToken ct = default);

    /// <summary>
    /// Returns null when the id is not in the loaded catalogue, including when LoadAsync has not
    /// run.
    /// </summary>
    BetTypeEntry? GetBetType(int id);
    /// <summary>
    /// Null means no choice with this value exists under the given bet type; the pair of bet type
    /// id and value is the key.
    /// </summary>
    BetTypeChoiceEntry? GetChoice(int betTypeId, string value);

    /// <summary>
    /// Construit le label d'affichage final pour un bet type résolu. Applique dynamiquement les tokens
    /// de template (HOME_TEAM, AWAY_TEAM, OPPONENT, PLAYER_NAME, LINE, LINE_MAX, SCOPE, PERIOD) sur
    /// LabelFr/LabelEn/ChoiceFr/ChoiceEn de la BetTypeChoice trouvée, et utilise Code en fallback ultime.
    /// Si l'équipe home/away est fournie, détermine si OPPONENT = AwayTeam (domicile) ou HomeTeam (extérieur).
    /// </summary>
    string BuildDisplayLabel(int betTypeId, string? choiceValue,
        decimal? line, string? period, string? scope,
        string? playerName = null, decimal? lineMax = null,
        string? betTypeCodeOverride = null,
        string? homeTeam = null, string? awayTeam = null,
        string? lang = null);
}
