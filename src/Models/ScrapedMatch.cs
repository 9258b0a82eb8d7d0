/*
 * Holds one scraped match and its tips as a mutable object. Required strings default to empty,
 * while the match time, competition and sport may be null.
 */
namespace Zenvoza.Hub.Mapping.Contracts.Models;

public class ScrapedMatch
{
    public string Id { get; set; } = string.Empty;
    public string Source { get; set; } = string.Empty;
    public string Match { get; set; } = string.Empty;
    public string HomeTeam { get; set; } = string.Empty;
    public string AwayTeam { get; set; } = string.Empty;
    public DateTime? DateTime { get; set; }
    public string? Competition { get; set; }
    public string? Sport { get; set; }
    public List<ScrapedTip> Tips { get; set; } = new();
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
}
