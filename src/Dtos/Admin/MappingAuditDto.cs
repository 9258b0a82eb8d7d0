using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// DTO para registro de auditoria de mapeamento.
/// </summary>
public record MappingAuditDto
{
    /// <summary>
    /// ID do registro de auditoria.
    /// </summary>
    public long Id { get; init; }

    /// <summary>
    /// Tipo de mapeamento.
    /// </summary>
    public string MappingType { get; init; } = string.Empty;

    /// <summary>
    /// ID do mapeamento.
    /// </summary>
    public int MappingId { get; init; }

    /// <summary>
    /// Ação realizada.
    /// </summary>
    public string Action { get; init; } = string.Empty;

    /// <summary>
    /// Status anterior.
    /// </summary>
    public MappingStatus? PreviousStatus { get; init; }

    /// <summary>
    /// Novo status.
    /// </summary>
    public MappingStatus NewStatus { get; init; }

    /// <summary>
    /// Usuário que realizou a ação.
    /// </summary>
    public string PerformedBy { get; init; } = "System";

    /// <summary>
    /// Motivo da ação.
    /// </summary>
    public string? Reason { get; init; }

    /// <summary>
    /// Data/hora da ação.
    /// </summary>
    public DateTime Timestamp { get; init; }
}
