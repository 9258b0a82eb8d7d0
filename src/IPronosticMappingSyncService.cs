using Zenvoza.Hub.Mapping.Contracts.Dtos;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service dédié à la synchronisation et au mapping automatique des pronostics.
/// </summary>
public interface IPronosticMappingSyncService
{
    /// <summary>
    /// Mappe les pronostics non mappés en utilisant le mapping automatique
    /// </summary>
    Task<PronosticMappingSyncResult> MapUnmappedPronosticsAsync(
        DateTime? fromDate = null,
        string? sportTypeFilter = null,
        CancellationToken cancellationToken = default);
}
