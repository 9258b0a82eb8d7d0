namespace Zenvoza.Hub.Mapping.Contracts.Dtos;

/// <summary>
/// Input pour creer ou modifier les parametres de mapping.
/// </summary>
public record UpsertMappingSettingsInput(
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
    string UpdatedBy);

/// <summary>
/// Resumé du statut de mapping pour un événement.
/// </summary>
public record MappingStatusDto(
    string EntityId,
    string Status,
    double? ConfidenceScore,
    bool IsManuallyVerified);

/// <summary>
/// Résultat paginé générique.
/// </summary>
public record PagedResult<T>(
    IReadOnlyList<T> Items,
    int TotalCount,
    int PageNumber,
    int PageSize)
{
    /// <summary>
    /// Rounds up so a partial last page counts: 45 items at 20 per page gives 3 pages. With zero
    /// items the result is 0, so HasNextPage is false. PageSize must be above zero; at zero the
    /// division yields infinity or NaN before the int cast.
    /// </summary>
    public int TotalPages => (int)Math.Ceiling((double)TotalCount / PageSize);
    public bool HasPreviousPage => PageNumber > 1;
    /// <summary>
    /// Compares against the rounded-up page count, so the last partial page has no next page.
    /// </summary>
    public bool HasNextPage => PageNumber < TotalPages;
}

/// <summary>
/// Résultat d'une synchronisation de mapping.
/// </summary>
public record PronosticMappingSyncResult
{
    public int TotalProcessed { get; init; }
    public int Matched { get; init; }
    public int NoMatch { get; init; }
    public int Ambiguous { get; init; }
    public int ManualReviewRequired { get; init; }
    public int Errors { get; init; }
    public int AliasesCreated { get; init; }
    /// <summary>
    /// Empty by default so a run without failures never exposes a null list.
    /// </summary>
    public IReadOnlyList<(string EntityId, string Error)> ErrorDetails { get; init; } = [];
    public TimeSpan Duration { get; init; }
}
