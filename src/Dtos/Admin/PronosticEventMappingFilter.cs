/*
 * Immutable criteria for listing pronostic-event mappings, adding transitive and direct
 * restrictions beside status, confidence and date filters.
 */
using System;
using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;
public record PronosticEventMappingFilter
{
    public MappingStatus? Status { get; init; }
    public double? MinConfidenceScore { get; init; }
    /// <summary>
    /// Transitive-only and direct-only are separate nullable flags, each null when that restriction
    /// is not set.
    /// </summary>
    public bool? IsTransitiveOnly { get; init; }
    public bool? IsDirectOnly { get; init; }
    public DateTime? FromDate { get; init; }
    public DateTime? ToDate { get; init; }
    public DateRangePreset? DateRange { get; init; } = null;
    public string? SortBy { get; init; }
    /// <summary>
    /// Defaults to Descending when not set.
    /// </summary>
    public SortDirection SortDirection { get; init; } = SortDirection.Descending;
}
