/*
 * Immutable criteria for listing fixture-event mappings, with nullable fields so that an unset
 * criterion can be told apart from false or zero.
 */
using System;
using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;
// ======================= FILTERS =======================

public record FixtureEventMappingFilter
{
    public MappingStatus? Status { get; init; }
    public double? MinConfidenceScore { get; init; }
    public DateTime? FromDate { get; init; }
    public DateTime? ToDate { get; init; }
    public bool? IsManuallyVerified { get; init; }
    /// <summary>
    /// Optional date-range preset kept beside the explicit FromDate and ToDate bounds.
    /// </summary>
    public DateRangePreset? DateRange { get; init; } = null;
    public string? SortBy { get; init; }
    /// <summary>
    /// Defaults to Descending when not set.
    /// </summary>
    public SortDirection SortDirection { get; init; } = SortDirection.Descending;
}
