// Stand-in for the platform kernel package (JaTa.Platform.Kernel), which no registry serves.
// Only what this library uses is declared: the marker interface, with no members.
namespace JaTa.Platform.Kernel;

/// <summary>
/// Marks an event published to other modules.
/// </summary>
public interface IIntegrationEvent
{
}
