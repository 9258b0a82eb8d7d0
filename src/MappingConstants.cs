namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Constantes du module de mapping (sport-agnostique).
/// </summary>
public static class MappingConstants
{
    /// <summary>
    /// Time window constants for mapping.
    /// </summary>
    public static class TimeWindows
    {
        /// <summary>Default time window for mapping matching (±24 heures).</summary>
        public const int DefaultWindowHours = 24;

        /// <summary>Default time window as TimeSpan.</summary>
        public static readonly TimeSpan DefaultWindow = TimeSpan.FromHours(DefaultWindowHours);
    }

    /// <summary>
    /// Sport normalization mappings.
    /// </summary>
    public static class Sports
    {
        /// <summary>
        /// Normalise un sport multi-description (utilisé par <c>BetTypeNormalizationService</c>).
        /// </summary>
        public static string? NormalizeMultiSport(string sport)
        {
            // Only surrounding whitespace is trimmed; the sets compare case-insensitively, so "
            // NBA " maps to "basketball" without lowercasing here.
            var normalized = sport.Trim();
            // Order matters only if a variant lands in two sets; the first matching set wins, so
            // basketball beats tennis and hockey for a shared string.
            if (BasketballVariants.Contains(normalized)) return "basketball";
            // Tennis is checked after basketball, so "atp" returns "tennis" unless it is also
            // added to the basketball set.
            if (TennisVariants.Contains(normalized)) return "tennis";
            // Hockey is the last recognised sport; "ice hockey" and "hockey sur glace" both return
            // "hockey".
            if (HockeyVariants.Contains(normalized)) return "hockey";
            // Football variants and any unknown sport both yield null, so callers cannot tell
            // football from an unrecognised value with this method alone; use IsFootball for that.
            return null;
        }

        /// <summary>
        /// True si le sport indique du football (utilisé par <c>KeywordClassificationService</c> pour
        /// court-circuiter les patterns d'alias quand les patterns matchent un autre sport).
        /// </summary>
        public static bool IsFootball(string sport)
            => string.IsNullOrWhiteSpace(sport) || FootballVariants.Contains(sport.Trim());

        /// <summary>Variants acceptés pour le sport football</summary>
        public static readonly IReadOnlySet<string> FootballVariants = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "football", "soccer", "calcio", "fussball", "fútbol", "futbol", "futebol", "foot"
        };

        /// <summary>Variants acceptés pour le sport basketball</summary>
        public static readonly IReadOnlySet<string> BasketballVariants = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "basketball", "basket", "nba", "basketball nba", "nba basketball"
        };

        /// <summary>Variants acceptés pour le sport tennis</summary>
        public static readonly IReadOnlySet<string> TennisVariants = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "tennis", "atp", "wta", "tennis atp", "tennis wta"
        };

        /// <summary>Variants acceptés pour le sport hockey</summary>
        public static readonly IReadOnlySet<string> HockeyVariants = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "hockey", "ice hockey", "nhl", "hockey sur glace"
        };
    }

    /// <summary>
    /// Constantes de pagination pour les requêtes API de mapping.
    /// </summary>
    public static class Pagination
    {
        /// <summary>Taille de page par défaut pour les requêtes API.</summary>
        public const int DefaultPageSize = 25;

        /// <summary>Taille de page maximale autorisée pour les requêtes API.</summary>
        public const int MaxPageSize = 100;
    }

    /// <summary>
    /// Similarity score constants.
    /// </summary>
    public static class Similarity
    {
        /// <summary>Minimum similarity requise pour le matching équipe (≥0.8).</summary>
        public const double TeamNameThreshold = 0.8;

        /// <summary>Confiance minimum pour l'auto-mapping de prono (1.0 = 100%).</summary>
        public const double AutoMappingConfidenceThreshold = 1.0;

        /// <summary>Seuil pour revue manuelle.</summary>
        public const double ManualReviewThreshold = 0.5;

        /// <summary>Marge minimum obligatoire entre les scores Home et Away. S'assure qu'il n'y a pas d'ambiguité sur qui gagne.</summary>
        public const double AmbiguityThreshold = 0.05;

        /// <summary>Score minimum obligatoire pour valider qu'une équipe est bien présente dans le titre/contenu du pronostic.</summary>
        public const double TeamMatchThreshold = 0.6;

        /// <summary>Seuil de proximite temporelle pour auto-override de l'equipe d'un alias group.</summary>
        public const double TimeProximityThreshold = 0.7;
    }

    /// <summary>
    /// Statut et valeurs système utilisés par le module de mapping.
    /// </summary>
    public static class Status
    {
        /// <summary>Utilisateur système pour les mappings automatiques.</summary>
        public const string SystemUser = "system";

        /// <summary>Statut en attente (en attente de mapping).</summary>
        public const string PendingStatus = "Pending";

        /// <summary>Statut validé (mapping confirmé).</summary>
        public const string ValidatedStatus = "Validated";
    }
}
