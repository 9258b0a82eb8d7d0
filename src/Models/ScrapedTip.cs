/*
 * Holds one scraped tip, tied to its match by MatchId, with its raw text and odds.
 */
namespace Zenvoza.Hub.Mapping.Contracts.Models;

public class ScrapedTip
{
    public string Id { get; set; } = string.Empty;
    public string MatchId { get; set; } = string.Empty;
    public string Source { get; set; } = string.Empty;
    public string? TipTitle { get; set; }
    public string? TipType { get; set; }
    public string TipText { get; set; } = string.Empty;
    public string? ReasonTip { get; set; }
    public decimal? Odds { get; set; }
    public string? Confidence { get; set; }

    // Champs de sortie de la normalisation du type de pari
    public int? NormalizedBetTypeId { get; set; }
    /// <summary>
    /// NormalizedBetTypeId, this choice, NormalizedLine, period and scope match the parameters of
    /// TipDedupKey.BuildKey. A key is structured only when both the bet type id and the choice are
    /// set.
    /// </summary>
    public string? NormalizedChoice { get; set; }
    public decimal? NormalizedLine { get; set; }
    public decimal? NormalizedLineMax { get; set; }
    public string? NormalizedPeriod { get; set; }
    public string? NormalizedScope { get; set; }
    public string? PlayerName { get; set; }

    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
}
