using Zenvoza.Hub.Mapping.Contracts.Dtos;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Service principal d'orchestration du module mapping.
/// </summary>
public interface IMappingContracts
{
    // ── Single ───────────────────────────────────────────────────────────────

    Task<MappingStatusDto> GetFixtureMappingStatusAsync(int fixtureId, CancellationToken ct = default);
    /// <summary>
    /// Pronostics are keyed by a string id while fixtures use an int, so the two lookups cannot
    /// share an overload.
    /// </summary>
    Task<MappingStatusDto> GetPronosticMappingStatusAsync(string pronosticId, CancellationToken ct = default);

    // ── Bulk (évite les N+1 côté UI) ────────────────────────────────────────

    Task<IReadOnlyList<MappingStatusDto>> GetFixtureMappingStatusesAsync(
        IEnumerable<int> fixtureIds, CancellationToken ct = default);

    /// <summary>
    /// Bulk form lets the UI fetch many statuses in one call instead of one request per row.
    /// </summary>
    Task<IReadOnlyList<MappingStatusDto>> GetPronosticMappingStatusesAsync(
        IEnumerable<string> pronosticIds, CancellationToken ct = default);

    // ── Settings admin ──────────────────────────────────────────────────────

    Task<IReadOnlyList<MappingSettingsDto>> GetAllMappingSettingsAsync(CancellationToken ct = default);
    /// <summary>
    /// Returns null when no settings exist for the sport; UpsertMappingSettingsAsync creates them.
    /// </summary>
    Task<MappingSettingsDto?> GetMappingSettingsBySportAsync(string sport, CancellationToken ct = default);

    /// <summary>
    /// Crée (si absent) ou met à jour les settings de mapping pour un sport.
    /// </summary>
    Task<MappingSettingsDto> UpsertMappingSettingsAsync(UpsertMappingSettingsInput input, CancellationToken ct = default);

    /// <summary>
    /// Call after settings change outside UpsertMappingSettingsAsync so later reads do not return
    /// stale cached values.
    /// </summary>
    void InvalidateMappingSettingsCache();
}
