/*
 * Defines the exception raised when no mapping exists for an entity; it keeps the entity type and
 * id as read-only properties and puts both in its French message.
 */
namespace Zenvoza.Hub.Mapping.Contracts.Exceptions;

public class MappingNotFoundException : Exception
{
    public string EntityType { get; }
    public string EntityId { get; }

    public MappingNotFoundException(string entityType, string entityId)
        : base($"Mapping non trouvé pour {entityType} {entityId}")
    {
        EntityType = entityType;
        EntityId = entityId;
    }

    public MappingNotFoundException(string entityType, string entityId, Exception innerException)
        : base($"Mapping non trouvé pour {entityType} {entityId}", innerException)
    {
        EntityType = entityType;
        EntityId = entityId;
    }
}
