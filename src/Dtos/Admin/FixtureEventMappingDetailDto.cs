namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// DTO detalhado para mapeamento fixture → evento de betting.
/// </summary>
public record FixtureEventMappingDetailDto : FixtureEventMappingSummaryDto
{
    /// <summary>
    /// Score de confiança para match do time da casa.
    /// </summary>
    public double HomeTeamConfidence { get; init; }

    /// <summary>
    /// Score de confiança para match do time visitante.
    /// </summary>
    public double AwayTeamConfidence { get; init; }

    /// <summary>
    /// Score de confiança para match de data/hora.
    /// </summary>
    public double DateTimeConfidence { get; init; }

    /// <summary>
    /// Algoritmo de matching utilizado.
    /// </summary>
    public string MatchingAlgorithm { get; init; } = string.Empty;

    /// <summary>
    /// Observações do admin.
    /// </summary>
    public string? Notes { get; init; }

    /// <summary>
    /// Detalhes do matching em JSON.
    /// </summary>
    public string? MatchingDetails { get; init; }

    /// <summary>
    /// Tipo de esporte.
    /// </summary>
    public string SportType { get; init; } = "football";

    /// <summary>
    /// Data de criação.
    /// </summary>
    public DateTime CreatedAt { get; init; }

    /// <summary>
    /// Data da última atualização.
    /// </summary>
    public DateTime UpdatedAt { get; init; }

    /// <summary>
    /// Nome da liga do fixture.
    /// </summary>
    public string? FixtureLeagueName { get; init; }

    /// <summary>
    /// País do fixture.
    /// </summary>
    public string? FixtureCountry { get; init; }

    /// <summary>
    /// Sport key do evento.
    /// </summary>
    public string? EventSportKey { get; init; }

    /// <summary>
    /// Histórico de auditoria.
    /// </summary>
    public IReadOnlyList<MappingAuditDto> AuditHistory { get; init; } = Array.Empty<MappingAuditDto>();
}
