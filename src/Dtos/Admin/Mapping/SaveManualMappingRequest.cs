namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin.Mapping;

/// <summary>
/// Request to save a manual mapping (create or update).
/// </summary>
public record SaveManualMappingRequest
{
    /// <summary>
    /// The pronostic ID to map.
    /// </summary>
    public required string PronosticId { get; init; }

    /// <summary>
    /// The type of mapping (Auto, Manual, Ignored).
    /// </summary>
    public required MappingType MappingType { get; init; }

    /// <summary>
    /// The fixture ID to link to (null when ignoring).
    /// </summary>
    public int? FixtureId { get; init; }

    /// <summary>
    /// Optional reason for ignoring (only applicable when MappingType is Ignored).
    /// </summary>
    public string? Reason { get; init; }
}
