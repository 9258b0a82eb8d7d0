using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// Request to undo a bulk mapping operation.
/// </summary>
public record UndoBulkOperationRequest
{
    /// <summary>
    /// Identifies the bulk operation to undo, as reported in
    /// BulkMappingOperationResult.OperationId.
    /// </summary>
    public long OperationId { get; init; }
    public MappingType MappingType { get; init; }
}
