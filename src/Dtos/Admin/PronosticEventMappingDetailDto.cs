namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// Détail complet d'un mapping pronostic-événement avec informations de matching et historique.
/// </summary>
public record PronosticEventMappingDetailDto : PronosticEventMappingSummaryDto
{
    /// <summary>
    /// Confiance du matching d'équipe à domicile (0-100).
    /// </summary>
    public double HomeTeamConfidence { get; init; }

    /// <summary>
    /// Confiance du matching d'équipe à l'extérieur (0-100).
    /// </summary>
    public double AwayTeamConfidence { get; init; }

    /// <summary>
    /// Confiance du matching de date/heure (0-100).
    /// </summary>
    public double DateTimeConfidence { get; init; }

    /// <summary>
    /// Algorithme de matching utilisé.
    /// </summary>
    public string MatchingAlgorithm { get; init; } = string.Empty;

    /// <summary>
    /// Notes sur le mapping.
    /// </summary>
    public string? Notes { get; init; }

    /// <summary>
    /// Détails techniques du matching (JSON).
    /// </summary>
    public string? MatchingDetails { get; init; }

    /// <summary>
    /// Date de création du mapping.
    /// </summary>
    public DateTime CreatedAt { get; init; }

    /// <summary>
    /// Date de dernière modification.
    /// </summary>
    public DateTime UpdatedAt { get; init; }

    /// <summary>
    /// Chemin de mapping transitif (pronostic → fixture → événement).
    /// </summary>
    public TransitiveMappingPathDto? TransitivePath { get; init; }

    /// <summary>
    /// Historique des modifications.
    /// </summary>
    public IReadOnlyList<MappingAuditDto> AuditHistory { get; init; } = Array.Empty<MappingAuditDto>();
}
