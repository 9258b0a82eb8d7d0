namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

public record TeamAliasDto
{
    public int GroupId { get; init; }
    public int AliasId { get; init; }
    public string Alias { get; init; } = string.Empty;
    public string NormalizedAlias { get; init; } = string.Empty;
    public int ApiFootballTeamId { get; init; }
    public string CanonicalName { get; init; } = string.Empty;
    public string Source { get; init; } = string.Empty;
    public double ConfidenceScore { get; init; }
    public bool IsVerified { get; init; }
    public string SportType { get; init; } = "football";
    public DateTime CreatedAt { get; init; }
    public DateTime UpdatedAt { get; init; }
}
