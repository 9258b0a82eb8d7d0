using JaTa.Platform.Kernel;

namespace Zenvoza.Hub.Mapping.Contracts.Events;

/// <summary>
/// Publié quand l'administrateur confirme manuellement un mapping.
/// </summary>
public sealed record MappingConfirmedIntegrationEvent(
    Guid Id,
    DateTime OccurredOn,
    int PronosticId,
    int FixtureId,
    int? EventId,
    string MappingType,
    double ConfidenceScore
) : IIntegrationEvent;
