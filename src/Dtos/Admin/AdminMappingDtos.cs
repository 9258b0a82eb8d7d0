using System;
using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// Unified request to validate a pronostic mapping, optionally selecting a candidate.
/// </summary>
public record UnifiedValidateMappingRequest
{
    /// <summary>Gets or sets the pronostic identifier.</summary>
    public string PronosticId { get; init; } = string.Empty;

    /// <summary>Gets or sets the mapping type to validate.</summary>
    public MappingType MappingType { get; init; }

    /// <summary>Gets or sets the selected candidate identifier (optional).</summary>
    public int? SelectedCandidateId { get; init; }

    /// <summary>Gets or sets the admin notes.</summary>
    public string? Notes { get; init; }
}

/// <summary>
/// Unified request to reject a pronostic mapping with a reason.
/// </summary>
public record UnifiedRejectMappingRequest
{
    /// <summary>Gets or sets the pronostic identifier.</summary>
    public string PronosticId { get; init; } = string.Empty;

    /// <summary>Gets or sets the mapping type to reject.</summary>
    public MappingType MappingType { get; init; }

    /// <summary>Gets or sets the reason for rejection.</summary>
    public string Reason { get; init; } = string.Empty;
}

/// <summary>
/// Result of a mapping action (validate, reject, reset).
/// </summary>
public record MappingActionResult
{
    /// <summary>Gets or sets whether the action succeeded.</summary>
    public bool Success { get; init; }

    /// <summary>Gets or sets the error message if the action failed.</summary>
    public string? ErrorMessage { get; init; }

    /// <summary>Gets or sets the new status after the action.</summary>
    public MappingStatus NewStatus { get; init; }

    /// <summary>Gets or sets the audit log entry ID.</summary>
    public long AuditId { get; init; }

    /// <summary>Creates a successful result.</summary>
    public static MappingActionResult Succeeded(MappingStatus status, long auditId) =>
        new() { Success = true, NewStatus = status, AuditId = auditId };

    /// <summary>Creates a failed result.</summary>
    public static MappingActionResult Failed(string error) =>
        new() { Success = false, ErrorMessage = error };
}

/// <summary>
/// Unified statistics across both mapping tables.
/// </summary>
public record UnifiedMappingStatsDto
{
    /// <summary>Gets or sets the total number of distinct pronostics.</summary>
    public int TotalPronostics { get; init; }

    /// <summary>Gets or sets pronostics with Mapped status in ApiFootball.</summary>
    public int ApiFootballMapped { get; init; }

    /// <summary>Gets or sets pronostics with NoMatch status in ApiFootball.</summary>
    public int ApiFootballNoMatch { get; init; }

    /// <summary>Gets or sets pronostics with Pending status in ApiFootball.</summary>
    public int ApiFootballPending { get; init; }

    /// <summary>Gets or sets pronostics with Ambiguous status in ApiFootball.</summary>
    public int ApiFootballAmbiguous { get; init; }

    /// <summary>Gets or sets pronostics with ManuallyVerified status in ApiFootball.</summary>
    public int ApiFootballVerified { get; init; }

    /// <summary>Gets or sets pronostics with Rejected status in ApiFootball.</summary>
    public int ApiFootballRejected { get; init; }

    /// <summary>Gets or sets pronostics with RequiresReview status in ApiFootball.</summary>
    public int ApiFootballRequiresReview { get; init; }

    /// <summary>Gets the successfully mapped ApiFootball ratio (Mapped + ManuallyVerified).</summary>
    public double ApiFootballMappingRate => TotalPronostics > 0
        ? (double)(ApiFootballMapped + ApiFootballVerified) / TotalPronostics
        : 0;

    /// <summary>Gets or sets the total number of RequiresReview across both tables.</summary>
    public int TotalRequiresReview { get; init; }
}

/// <summary>
/// DTO for an audit log entry.
/// </summary>
public record AuditEntryDto
{
    /// <summary>Gets or sets the audit entry ID.</summary>
    public long Id { get; init; }

    /// <summary>Gets or sets the mapping type (from AuditLog).</summary>
    public string MappingType { get; init; } = string.Empty;

    /// <summary>Gets or sets the action performed.</summary>
    public string Action { get; init; } = string.Empty;

    /// <summary>Gets or sets the previous status (null if no prior state).</summary>
    public MappingStatus? PreviousStatus { get; init; }

    /// <summary>Gets or sets the new status.</summary>
    public MappingStatus NewStatus { get; init; }

    /// <summary>Gets or sets the identity that performed the action.</summary>
    public string PerformedBy { get; init; } = string.Empty;

    /// <summary>Gets or sets the reason for the action.</summary>
    public string? Reason { get; init; }

    /// <summary>Gets or sets the timestamp of the action.</summary>
    public DateTime Timestamp { get; init; }
}
