namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin.Mapping;

/// <summary>
/// Request to search for available events (fixtures).
/// </summary>
public record SearchEventsRequest
{
    /// <summary>
    /// Team name to search for (partial match).
    /// </summary>
    public string? TeamName { get; init; }

    /// <summary>
    /// Filter events from this date/time.
    /// </summary>
    public DateTime? CommenceTimeFrom { get; init; }

    /// <summary>
    /// Filter events until this date/time.
    /// </summary>
    public DateTime? CommenceTimeTo { get; init; }

    /// <summary>
    /// Sport key filter.
    /// </summary>
    public string SportKey { get; init; } = "soccer";

    /// <summary>
    /// Page number (1-indexed).
    /// </summary>
    public int PageNumber { get; init; } = 1;

    /// <summary>
    /// Page size.
    /// </summary>
    public int PageSize { get; init; } = 10;
}
