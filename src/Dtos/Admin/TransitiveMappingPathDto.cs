namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// Représente un chemin de mapping transitif du pronostic à l'événement.
/// </summary>
public record TransitiveMappingPathDto
{
    /// <summary>
    /// Identifiant du mapping pronostic-fixture.
    /// </summary>
    public int PronosticToFixtureMappingId { get; init; }

    /// <summary>
    /// Identifiant de la fixture.
    /// </summary>
    public int FixtureId { get; init; }

    /// <summary>
    /// Nom de l'équipe à domicile de la fixture.
    /// </summary>
    public string FixtureHomeTeam { get; init; } = string.Empty;

    /// <summary>
    /// Nom de l'équipe à l'extérieur de la fixture.
    /// </summary>
    public string FixtureAwayTeam { get; init; } = string.Empty;

    /// <summary>
    /// Confiance du lien pronostic-fixture.
    /// </summary>
    public double PronosticToFixtureConfidence { get; init; }

    /// <summary>
    /// Identifiant du mapping fixture-événement.
    /// </summary>
    public int FixtureToEventMappingId { get; init; }

    /// <summary>
    /// Identifiant de l'événement The Odds API.
    /// </summary>
    public long EventId { get; init; }

    /// <summary>
    /// Confiance du lien fixture-événement.
    /// </summary>
    public double FixtureToEventConfidence { get; init; }
}
