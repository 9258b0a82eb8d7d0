using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// DTO sumário para mapeamento pronostic → evento.
/// </summary>
public record PronosticEventMappingSummaryDto
{
    /// <summary>
    /// ID do mapeamento.
    /// </summary>
    public int Id { get; init; }

    /// <summary>
    /// ID do pronostic original.
    /// </summary>
    public string PronosticId { get; init; } = string.Empty;

    /// <summary>
    /// Nome do time da casa (pronostic original).
    /// </summary>
    public string PronosticHomeTeam { get; init; } = string.Empty;

    /// <summary>
    /// Nome do time visitante (pronostic original).
    /// </summary>
    public string PronosticAwayTeam { get; init; } = string.Empty;

    /// <summary>
    /// Data do pronostic contendo este evento.
    /// </summary>
    public DateTime PronosticDate { get; init; }

    /// <summary>
    /// Tip/palpite original.
    /// </summary>
    public string PronosticTip { get; init; } = string.Empty;

    /// <summary>
    /// Status do mapeamento.
    /// </summary>
    public MappingStatus Status { get; init; }

    /// <summary>
    /// Score de confiança.
    /// </summary>
    public double ConfidenceScore { get; init; }

    /// <summary>
    /// Se é mapeamento transitivo.
    /// </summary>
    public bool IsTransitiveMapping { get; init; }

    /// <summary>
    /// Se foi verificado manualmente.
    /// </summary>
    public bool IsManuallyVerified { get; init; }
}
