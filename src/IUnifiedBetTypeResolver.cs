/*
 * Declares an asynchronous load step and a synchronous Resolve that takes a nullable bet id and an
 * outcome name.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Zenvoza.Hub.Mapping.Contracts;

public interface IUnifiedBetTypeResolver
{
    Task LoadAsync(CancellationToken ct = default);
    UnifiedBetTypeResolution Resolve(int? afBetId, string outcomeName);
}
