/*
 * Holds one double score for each compared aspect of a match: home team, away team, date-time and
 * competition.
 */
namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

public record ConfidenceBreakdownDto
{
    public double HomeTeam { get; init; }
    public double AwayTeam { get; init; }
    public double DateTime { get; init; }
    public double Competition { get; init; }
}
