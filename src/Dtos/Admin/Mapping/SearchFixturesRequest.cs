namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin.Mapping;

/// <summary>
/// Request to search for available fixtures.
/// </summary>
public record SearchFixturesRequest
{
    /// <summary>
    /// Team name to search for (partial match).
    /// </summary>
    public string? TeamName { get; init; }

    /// <summary>
    /// Filter fixtures from this date.
    /// </summary>
    public DateTime? DateFrom { get; init; }

    /// <summary>
    /// Filter fixtures until this date.
    /// </summary>
    public DateTime? DateTo { get; init; }

    /// <summary>
    /// League ID filter.
    /// </summary>
    public int? LeagueId { get; init; }

    /// <summary>
    /// Page number (1-indexed).
    /// </summary>
    public int PageNumber { get; init; } = 1;

    /// <summary>
    /// Page size.
    /// </summary>
    public int PageSize { get; init; } = 10;
    
    /// <summary>
    /// Sport de la grille pour le dropdown (ex: football, tennis).
    /// </summary>
    public string? Sport { get; init; }
}
