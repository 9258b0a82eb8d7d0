using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

/// <summary>DTO de mapping API-Football pour la convergence.</summary>
public record ApiFootballMappingDto
{
    public int MappingId { get; init; }
    public MappingStatus Status { get; init; }
    public double ConfidenceScore { get; init; }
    /// <summary>
    /// Defaults to an empty breakdown so a mapping never carries a null Confidence, even when no
    /// score detail was produced.
    /// </summary>
    public ConfidenceBreakdownDto Confidence { get; init; } = new();
    /// <summary>
    /// Kept apart from Status, so a mapping can record that someone checked it by hand whatever its
    /// status.
    /// </summary>
    public bool IsManuallyVerified { get; init; }
    public string? Notes { get; init; }

    /// <summary>Date de création du mapping.</summary>
    public DateTime? MappedAt { get; init; }

    /// <summary>FixtureId mappé (peut être null si mismatch/pending).</summary>
    public int? FixtureId { get; init; }

    /// <summary>Équipe domicile du fixture mappé.</summary>
    public string? FixtureHomeTeam { get; init; }

    /// <summary>Équipe extérieure du fixture mappé.</summary>
    public string? FixtureAwayTeam { get; init; }

    /// <summary>Date du fixture mappé.</summary>
    public DateTime? FixtureDate { get; init; }

    /// <summary>Ligue/Competition du fixture.</summary>
    public string? LeagueName { get; init; }

    /// <summary>Pays du fixture.</summary>
    public string? Country { get; init; }

    /// <summary>Candidats pour review (résultats de scoring).</summary>
    public List<CandidateDto> Candidates { get; init; } = [];
}

/// <summary>DTO pour afficher la convergence complète (pronostic + mapping + cotes).</summary>
public record PronosticConvergenceDto
{
    /// <summary>
    /// Non-nullable strings default to empty rather than null, so an unset identifier or team reads
    /// as an empty string.
    /// </summary>
    public string PronosticId { get; init; } = string.Empty;
    public string HomeTeam { get; init; } = string.Empty;
    public string AwayTeam { get; init; } = string.Empty;
    /// <summary>
    /// Plain DateTime with no offset; these records carry no time zone, so the kind must match
    /// MappedAt and FixtureDate when comparing.
    /// </summary>
    public DateTime MatchDateTime { get; init; }
    public string? Competition { get; init; }
    public string? Sport { get; init; }
    public string? Tip { get; init; }
    public string Source { get; init; } = string.Empty;
    /// <summary>
    /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime PronosticCreatedAt { get; init; }

    /// <summary>Informations de mapping API-Football (si existant).</summary>
    public ApiFootballMappingDto? ApiFootballMapping { get; init; }

    /// <summary>Statut de convergence global.</summary>
    public ConvergenceStatus OverallStatus { get; init; }

    /// <summary>Indique si une action manuelle est requise.</summary>
    public bool RequiresReview { get; init; }

    /// <summary>Tips normalisés disponibles.</summary>
    public List<PronosticTipDetailDto> Tips { get; init; } = [];

    /// <summary>Cotes disponibles (si mappé).</summary>
    public List<AvailableOddsDto> AvailableOdds { get; init; } = [];
}

/// <summary>Détail d'un pronostic tip normalisé.</summary>
public record PronosticTipDetailDto
{
    public string TipId { get; init; } = string.Empty;
    public string TipText { get; init; } = string.Empty;
    /// <summary>
    /// All normalized fields are nullable, so a tip whose text could not be normalized can still be
    /// listed with only TipId and TipText.
    /// </summary>
    public int? NormalizedBetTypeId { get; init; }
    public string? BetTypeCode { get; init; }
    public string? NormalizedChoice { get; init; }
    /// <summary>
    /// Together with NormalizedLineMax this can hold a range of lines; a single line leaves
    /// NormalizedLineMax null.
    /// </summary>
    public decimal? NormalizedLine { get; init; }
    public decimal? NormalizedLineMax { get; init; }
    public string? NormalizedPeriod { get; init; }
    public string? NormalizedScope { get; init; }
    public string? PlayerName { get; init; }
}
