/*
 * Holds one page of unmapped pronostics, their suggestions and paging figures.
 */
namespace Zenvoza.Hub.Mapping.Contracts;

public record SuggestionPageDto(List<UnmappedPronosticWithSuggestionsDto> Items, int TotalCount, int Page, int PageSize);
