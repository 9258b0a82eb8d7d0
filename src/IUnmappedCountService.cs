using System.Threading;
using System.Threading.Tasks;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service léger pour compter le nombre de pronostics non mappés
/// </summary>
public interface IUnmappedCountService
{
    /// <summary>
    /// Obtient le nombre de pronostics non mappés (status NoMatch)
    /// </summary>
    Task<int> GetUnmappedCountAsync(CancellationToken cancellationToken = default);
}
