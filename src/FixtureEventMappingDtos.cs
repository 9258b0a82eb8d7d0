namespace Zenvoza.Hub.Mapping.Contracts;

public record ValidateFixtureEventMappingRequest {

    public required int MappingId { get; init; }

    /// <summary>
    /// Optionnel. Info sur qui a validé, contexte ou raison particulière.
    /// </summary>
    public string? Notes { get; init; }

    /// <summary>
    /// Si <c>true</c> (défaut), ajoute un alias d'équipe pour chaque côté du mapping.
    /// </summary>
    public bool UpdateTeamAliases { get; init; } = true;
}

public record RejectFixtureEventMappingRequest {

    public required int MappingId { get; init; }

    /// <summary>
    /// Raison du rejet. Obligatoire.
    /// </summary>
    public required string Reason { get; init; }
}
