/*
 * Declares an asynchronous, cancellable contract that turns raw tip text into a string.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Zenvoza.Hub.Mapping.Contracts;

public interface ITipTextNormalizationService
{
    Task<string> NormalizeAsync(string rawTipText, CancellationToken cancellationToken = default);
}
