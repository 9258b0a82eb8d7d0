/*
 * Request and result records for classifying a tip text under a bet type.
 */
namespace Zenvoza.Hub.Mapping.Contracts.Dtos;

public record ClassifyTipRequest(
    string TipId,
    int BetTypeId,
    string Source,
    string TipText,
    string? Choice = null);

public record ClassifyTipResult(
    bool Success,
    string? Message,
    int SimilarTipsCount);
