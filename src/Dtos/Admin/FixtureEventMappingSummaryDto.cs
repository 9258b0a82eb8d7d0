/*
 * Immutable summary row for one fixture-event mapping, pairing fixture details with the mapping's
 * status, confidence and verification flag.
 */
using System;
using Zenvoza.Hub.Mapping.Contracts.Enums;

namespace Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

public record FixtureEventMappingSummaryDto
{
    public int Id { get; init; }
    public int ApiFootballFixtureId { get; init; }
    /// <summary>
    /// Team and league strings default to empty, so they are never null when the initializer leaves
    /// them out.
    /// </summary>
    public string FixtureHomeTeam { get; init; } = string.Empty;
    public string FixtureAwayTeam { get; init; } = string.Empty;
    public DateTime FixtureDate { get; init; }
    public string LeagueName { get; init; } = string.Empty;
    /// <summary>
    /// Nullable scores can carry "no score" rather than zero.
    /// </summary>
    public int? HomeScore { get; init; }
    public int? AwayScore { get; init; }
    public MappingStatus Status { get; init; }
    public double ConfidenceScore { get; init; }
    public bool IsManuallyVerified { get; init; }
}
