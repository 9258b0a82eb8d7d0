/*
 * Describes one candidate fixture for a tip, with per-field scores, a confidence percentage and a
 * best-candidate flag.
 */
namespace Zenvoza.Hub.Mapping.Contracts;

public record MappingSuggestionDto(
    int FixtureId,
    string HomeTeamName,
    string AwayTeamName,
    DateTime FixtureDate,
    string LeagueName,
    string Country,
    int ConfidencePercent,
    double HomeTeamScore,
    double AwayTeamScore,
    double DateTimeScore,
    bool IsBestCandidate);
