
/*
 * Immutable criteria for listing aliases; SortDirection has no initializer, so it takes the enum's
 * default value.
 */
namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;
public record AliasFilter
{
    public string? SearchTerm { get; init; }
    public string? Source { get; init; }
    public bool? IsVerifiedOnly { get; init; }
    public string? CountryCode { get; init; }
    public string? SortBy { get; init; }
    public SortDirection SortDirection { get; init; }
}
