namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>
/// Statut de convergence JTF + API-Football (vue unifiée)
/// </summary>
public enum ConvergenceStatus
{
    /// <summary>
    /// ✅ Pronostic mappé avec succès (JTF + API complets)
    /// </summary>
    FullyMapped = 0,

    /// <summary>
    /// ⏳ Pronostic en attente (match imminent ou partially indexé côté API)
    /// </summary>
    PendingApiFootball = 1,

    /// <summary>
    /// ❌ Aucune correspondance API-Football trouvée
    /// </summary>
    NoMatch = 2,

    /// <summary>
    /// ⚠️ Pronostic nécessite révision manuelle
    /// </summary>
    RequiresReview = 3,

    /// <summary>
    /// ❌ Mapping rejeté manuellement par un admin
    /// </summary>
    Rejected = 4
}

/// <summary>
/// Type de mapping (difficulté progressive)
/// </summary>
public enum MappingType
{
    /// <summary>
    /// Mapping standard API-Football (fixture + bet_id + outcome)
    /// </summary>
    ApiFootball = 0
}

/// <summary>
/// Preset de période pour filtrage rapide (en UTC)
/// </summary>
public enum DateRangePreset
{
    /// <summary>
    /// All is 0, so a default-initialised preset applies no date filter.
    /// </summary>
    All = 0,
    /// <summary>
    /// The explicit numeric values must stay fixed if presets are stored or sent as numbers.
    /// </summary>
    Today = 1,
    Tomorrow = 2,
    Next3Days = 3,
    ThisWeek = 4,
    NextWeek = 5,
    Last7Days = 6,
    Last30Days = 7
}

/// <summary>
/// Ascending has no explicit value, so it is 0 and therefore the default direction; reordering
/// these members changes that default.
/// </summary>
public enum SortDirection
{
    Ascending,
    Descending
}
