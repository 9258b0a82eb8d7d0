namespace Zenvoza.Hub.Mapping.Contracts.Dtos;

public record UnclassifiedTipDto(
    string Id,
    string Source,
    string TipType,
    string TipText,
    string? HomeTeam,
    string? AwayTeam,
    DateTime? MatchDateTime,
    string? Competition,
    int SimilarCount);
