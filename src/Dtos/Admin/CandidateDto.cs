namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// DTO for a fixture candidate (for team names and tournaments)
/// </summary>
public record CandidateDto
{
    /// <summary>
    /// Score is not bounded here, and nothing ties IsBestCandidate to the highest Score.
    /// </summary>
    public int FixtureId { get; init; }
    public string HomeTeam { get; init; } = string.Empty;
    public string AwayTeam { get; init; } = string.Empty;
    public DateTime Date { get; init; }
    public string League { get; init; } = string.Empty;
    public double Score { get; init; }
    public bool IsBestCandidate { get; init; }
}
