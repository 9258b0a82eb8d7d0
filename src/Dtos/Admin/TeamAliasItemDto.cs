namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

public record TeamAliasItemDto
{
    public int Id { get; init; }
    public int GroupId { get; init; }
    public string Alias { get; init; } = string.Empty;
    public string NormalizedAlias { get; init; } = string.Empty;
    public string Source { get; init; } = string.Empty;
    public double ConfidenceScore { get; init; }
    public bool IsVerified { get; init; }
    public DateTime CreatedAt { get; init; }
    public DateTime UpdatedAt { get; init; }
}
