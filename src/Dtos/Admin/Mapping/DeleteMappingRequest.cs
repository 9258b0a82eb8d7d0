namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin.Mapping;

/// <summary>
/// Requête pour supprimer un mapping existant.
/// </summary>
public record DeleteMappingRequest
{
    /// <summary>
    /// Identifiant du pronostic à dé-mapper.
    /// </summary>
    public required string PronosticId { get; init; }

    /// <summary>
    /// Type de mapping à supprimer.
    /// </summary>
    public required MappingType MappingType { get; init; }

    /// <summary>
    /// Raison de la suppression (optionnel).
    /// </summary>
    public string? Reason { get; init; }
}
