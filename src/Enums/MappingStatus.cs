namespace Zenvoza.Hub.Mapping.Contracts.Enums;

/// <summary>
/// Statut du mapping entre un pronostic et un fixture API-Football
/// </summary>
public enum MappingStatus
{
    /// <summary>
    /// En attente de traitement
    /// </summary>
    Pending = 0,

    /// <summary>
    /// Mappé automatiquement avec succès
    /// </summary>
    Matched = 1,

    /// <summary>
    /// Aucun fixture correspondant trouvé
    /// </summary>
    NoMatch = 2,

    /// <summary>
    /// Plusieurs fixtures correspondants, sélection manuelle requise
    /// </summary>
    Ambiguous = 3,

    /// <summary>
    /// Mapping manuel requis
    /// </summary>
    ManualReviewRequired = 4,

    /// <summary>
    /// Mapping manuel validé par un admin
    /// </summary>
    Verified = 5,
    
    /// <summary>
    /// Mapping rejeté manuellement par un admin (ne sera plus proposé automatiquement)
    /// </summary>
    Rejected = 6
}
