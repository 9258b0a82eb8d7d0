/*
 * Defines init-only records for admin screens on pronostic mappings: odds offered by each
 * bookmaker, one summary row per pronostic with its mapping status and confidence, a page of those
 * rows with its counts, and the filter and sort options for asking for such a page. Text
 * properties start as empty strings rather than null.
 */
using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

public record AvailableOddsDto
{
    public string BookmakerName { get; init; } = string.Empty;
    public string UnifiedBetTypeCode { get; init; } = string.Empty;
    public string UnifiedChoice { get; init; } = string.Empty;
    public decimal? UnifiedLine { get; init; }
    public string MarketKey { get; init; } = string.Empty;
    public string OutcomeName { get; init; } = string.Empty;
    public decimal Price { get; init; }
}

public record PronosticMappingSummaryDto
{
    public string PronosticId { get; init; } = string.Empty;
    public string HomeTeam { get; init; } = string.Empty;
    public string AwayTeam { get; init; } = string.Empty;
    public DateTime MatchDateTime { get; init; }
    public string Competition { get; init; } = string.Empty;
    public string Sport { get; init; } = string.Empty;
    public string Tip { get; init; } = string.Empty; 
    public int? ApiFootballMappingId { get; init; } = null;
    public MappingStatus ApiFootballStatus { get; init; }
    public double? ApiFootballConfidence { get; init; }
    public int? FixtureId { get; init; }
    public bool RequiresReview { get; init; } = false;
    public DateTime CreatedAt { get; init; }
}

public record PaginatedPronosticMappingsDto
{
    /// <summary>
    /// Starts as an empty list, so a page built without items still has a list to enumerate.
    /// </summary>
    public List<PronosticMappingSummaryDto> Items { get; init; } = new();
    public int TotalCount { get; init; }
    public int PageNumber { get; init; }
    public int PageSize { get; init; }
    /// <summary>
    /// The cast to double avoids integer division, so a partial last page still counts. For
    /// example, TotalCount 45 with PageSize 20 gives 2.25, which rounds up to 3, and a TotalCount
    /// of 0 gives 0 pages.
    /// </summary>
    public int TotalPages => (int)Math.Ceiling(TotalCount / (double)PageSize);
}

public record PronosticMappingFilter
{
    public MappingStatus? ApiFootballStatus { get; init; }
    public bool? RequiresReview { get; init; }
    public DateTime? DateFrom { get; init; }
    public DateTime? DateTo { get; init; }
    public DateRangePreset? DatePreset { get; init; }
    public double? MinConfidence { get; init; }
    public double? MaxConfidence { get; init; }
    public string? SearchText { get; init; }
    public string? SportType { get; init; }

    /// <summary>
    /// The sort field is given as text. The default names the MatchDateTime property of the summary
    /// row, so together with the next default the request asks for ordering by match date,
    /// descending.
    /// </summary>
    public string SortBy { get; init; } = "MatchDateTime";
    public SortDirection SortDirection { get; init; } = SortDirection.Descending;
}
