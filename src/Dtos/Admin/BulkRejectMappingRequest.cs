/*
 * Asks to reject the listed mapping ids of one MappingType, all with one shared Reason.
 */
using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

public record BulkRejectMappingRequest
{
    public List<int> MappingIds { get; init; } = [];
    public MappingType MappingType { get; init; }
    public string Reason { get; init; } = string.Empty;
}
