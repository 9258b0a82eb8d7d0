/*
 * Pairs a pronostic's teams, tip text, optional date and mapping status with candidate fixture
 * suggestions.
 */
using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts;

public record UnmappedPronosticWithSuggestionsDto(string PronosticId, string Source, string? HomeTeam, string? AwayTeam, string TipText, DateTime? MatchDate, MappingStatus Status, List<MappingSuggestionDto> Suggestions);
