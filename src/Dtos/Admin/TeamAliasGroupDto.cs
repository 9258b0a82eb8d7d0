namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

public record TeamAliasGroupDto
{
    public int Id { get; init; }
    public int ApiFootballTeamId { get; init; }
    public string CanonicalName { get; init; } = string.Empty;
    public string SportType { get; init; } = "football";
    public string Source { get; init; } = string.Empty;
    public DateTime CreatedAt { get; init; }
    public DateTime UpdatedAt { get; init; }
    public IReadOnlyList<TeamAliasItemDto> Aliases { get; init; } = Array.Empty<TeamAliasItemDto>();
}
