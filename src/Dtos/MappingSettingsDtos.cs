namespace Zenvoza.Hub.Mapping.Contracts.Dtos;

/// <summary>
/// Request DTO for updating mapping settings.
/// </summary>
/// <param name="AutoMappingConfidenceThreshold">Confidence score needed to automatically apply a mapping (0.0 - 1.0).</param>
/// <param name="TeamMatchThreshold">Minimum similarity score for team names to be considered a potential match (0.0 - 1.0).</param>
/// <param name="TimeProximityThreshold">Max time difference to score time factor (e.g. 0.1 = 10% of total window).</param>
/// <param name="AmbiguityThreshold">Gap between top two candidates to be considered ambiguous (0.0 - 1.0).</param>
/// <param name="HomeTeamWeight">Weight of home team similarity in scoring.</param>
/// <param name="AwayTeamWeight">Weight of away team similarity in scoring.</param>
/// <param name="TimeWeight">Weight of time proximity in scoring.</param>
/// <param name="CompetitionWeight">Weight of competition similarity in scoring.</param>
/// <param name="DefaultTimeWindowHours">Default time window to search for matches (+/- hours).</param>
public record UpdateMappingSettingsRequest(
    double AutoMappingConfidenceThreshold,
    double TeamMatchThreshold,
    double TimeProximityThreshold,
    double AmbiguityThreshold,
    double HomeTeamWeight,
    double AwayTeamWeight,
    double TimeWeight,
    double CompetitionWeight,
    int DefaultTimeWindowHours
);

/// <summary>
/// Response DTO for mapping settings.
/// </summary>
public record MappingSettingsDto(
    int Id,
    string Sport,
    double AutoMappingConfidenceThreshold,
    double TeamMatchThreshold,
    double TimeProximityThreshold,
    double AmbiguityThreshold,
    double HomeTeamWeight,
    double AwayTeamWeight,
    double TimeWeight,
    double CompetitionWeight,
    int DefaultTimeWindowHours,
    DateTime UpdatedAt,
    string? UpdatedBy
);
