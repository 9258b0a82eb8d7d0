/*
 * Declares calls for listing unclassified tips page by page with an optional source filter,
 * counting them, classifying one tip, classifying similar tips in bulk, and fetching choices
 * grouped by integer bet type id.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Zenvoza.Hub.Mapping.Contracts.Dtos;

namespace Zenvoza.Hub.Mapping.Contracts;

public interface IUnclassifiedTipService
{
    Task<PagedResult<UnclassifiedTipDto>> GetUnclassifiedTipsAsync(int page, int pageSize, string? sourceFilter = null, CancellationToken ct = default);
    Task<int> GetUnclassifiedCountAsync(CancellationToken ct = default);
    Task<ClassifyTipResult> ClassifyTipAsync(ClassifyTipRequest request, CancellationToken ct = default);
    /// <summary>
    /// Takes a source, tip text and bet type id, with an optional choice, and returns an integer.
    /// </summary>
    Task<int> BulkClassifySimilarTipsAsync(string source, string tipText, int betTypeId, string? choice = null, CancellationToken ct = default);
    Task<Dictionary<int, List<BetTypeChoiceDto>>> GetChoicesByBetTypeAsync(CancellationToken ct = default);
}
