/*
 * Carries the outcome of a bulk approve-or-reject run: a summary record with counts, per-item
 * results and an optional operation id, plus a record for each item. Instances come from static
 * factories. Success stores the counts and item list as given. Failed yields zero counts, an empty
 * item list and an error message. IsSuccess is computed from FailureCount and ErrorMessage. Each
 * item comes from Succeeded, which sets the new status and audit id, or from Failed, which sets an
 * error message.
 */
using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// Result of a bulk mapping operation (approve or reject).
/// </summary>
public record BulkMappingOperationResult
{
    public int TotalProcessed { get; init; }
    public int SuccessCount { get; init; }
    public int FailureCount { get; init; }
    /// <summary>
    /// Starts as an empty list rather than null.
    /// </summary>
    public List<BulkOperationItemResult> ItemResults { get; init; } = [];
    /// <summary>
    /// Left null by Failed, and by Success unless an id is passed.
    /// </summary>
    public long? OperationId { get; init; }

    /// <summary>
    /// True only when no item failed and no error message was given, so a result from Failed is
    /// not a success.
    /// </summary>
    public bool IsSuccess => FailureCount == 0 && ErrorMessage is null;
    public string? ErrorMessage { get; init; }

    /// <summary>
    /// Counts are stored as passed, with no check that they add up or match ItemResults; for
    /// example (3, 2, 1, items) gives IsSuccess false because FailureCount is 1.
    /// </summary>
    public static BulkMappingOperationResult Success(
        int totalProcessed,
        int successCount,
        int failureCount,
        List<BulkOperationItemResult> itemResults,
        long? operationId = null) =>
        new()
        {
            TotalProcessed = totalProcessed,
            SuccessCount = successCount,
            FailureCount = failureCount,
            ItemResults = itemResults,
            OperationId = operationId
        };

    /// <summary>
    /// Reports failure only through ErrorMessage, so IsSuccess is false even though FailureCount is
    /// 0.
    /// </summary>
    public static BulkMappingOperationResult Failed(string error) =>
        new()
        {
            TotalProcessed = 0,
            SuccessCount = 0,
            FailureCount = 0,
            ItemResults = [],
            ErrorMessage = error
        };
}

/// <summary>
/// Result for a single item in bulk operation.
/// </summary>
public record BulkOperationItemResult
{
    public int MappingId { get; init; }
    public string PronosticId { get; init; } = string.Empty;
    public bool Success { get; init; }
    public string? ErrorMessage { get; init; }
    public MappingStatus? NewStatus { get; init; }
    public long? AuditId { get; init; }

    /// <summary>
    /// Leaves ErrorMessage null.
    /// </summary>
    public static BulkOperationItemResult Succeeded(
        int mappingId,
        string pronosticId,
        MappingStatus newStatus,
        long auditId) =>
        new()
        {
            MappingId = mappingId,
            PronosticId = pronosticId,
            Success = true,
            NewStatus = newStatus,
            AuditId = auditId
        };

    /// <summary>
    /// Leaves NewStatus and AuditId null.
    /// </summary>
    public static BulkOperationItemResult Failed(
        int mappingId,
        string pronosticId,
        string error) =>
        new()
        {
            MappingId = mappingId,
            PronosticId = pronosticId,
            Success = false,
            ErrorMessage = error
        };
}
