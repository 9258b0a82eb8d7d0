/*
 * Records holding total, mapped and unmapped tip counts, overall and per source.
 */
namespace Zenvoza.Hub.Mapping.Contracts.Dtos;

public record BetTypeMappingStatsDto(int TotalTips, int MappedTips, int UnmappedTips);

public record SourceMappingStatsDto(
    string Source,
    int TotalTips,
    int MappedTips,
    int UnmappedTips);
