namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Résultat de la normalisation d'un tip vers le vocabulaire unifié.
/// </summary>
public record UnifiedBetTypeResolution(
    string UnifiedBetTypeCode,
    string UnifiedChoice,
    decimal? UnifiedLine
);
