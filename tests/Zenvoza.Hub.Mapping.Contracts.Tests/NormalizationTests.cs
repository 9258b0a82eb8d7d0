/*
 * Checks the string extension that prepares team names for matching: lowercasing, diacritic
 * removal, abbreviation expansion and affix dropping, plus the overload that takes a sport. A
 * second class checks the time proximity score. That score falls linearly from 1 at equal times to
 * 0 at the maximum gap.
 */
using Zenvoza.Hub.Mapping.Contracts.Extensions;

namespace Zenvoza.Hub.Mapping.Contracts.Tests;

public class NormalizationTests
{
    [Fact]
    public void NormalizeForMatching_ExpandsAbbreviationsAndDropsAffixes()
    {
        // With no sport given, both steps apply: the abbreviation is expanded and the affix is
        // removed.
        Assert.Equal("manchester united", "Man Utd FC".NormalizeForMatching());
    }

    [Fact]
    public void NormalizeForMatching_StripsDiacritics()
    {
        Assert.Equal("atletico", "Atlético".NormalizeForMatching());
    }

    [Fact]
    public void NormalizeForMatching_BlankInputGivesEmpty()
    {
        Assert.Equal("", "   ".NormalizeForMatching());
        Assert.Equal("", "   ".NormalizeForMatching("football"));
    }

    [Fact]
    public void NormalizeForMatching_WithSport_ExpandsThatSportsAbbreviations()
    {
        Assert.Equal("los angeles lakers", "LAL".NormalizeForMatching("basketball"));
    }

    [Fact]
    public void NormalizeForMatching_WithSport_DropsAffixesOnlyForFootball()
    {
        // The sport is matched case-blind, and "Soccer" counts as football, so the affix is
        // dropped.
        Assert.Equal("lisbon", "Sporting Lisbon".NormalizeForMatching("Soccer"));
        // A sport other than football keeps the affix, so the name is only lowercased.
        Assert.Equal("lakers fc", "Lakers FC".NormalizeForMatching("basketball"));
    }

    [Fact]
    public void NormalizeForMatching_UnknownOrEmptySport_LeavesNameUnexpanded()
    {
        // An unrecognized or empty sport expands nothing, unlike the overload without a sport.
        Assert.Equal("man utd", "Man Utd".NormalizeForMatching("cricket"));
        Assert.Equal("man utd", "Man Utd".NormalizeForMatching(""));
    }
}

public class DateTimeProximityTests
{
    private static readonly DateTime Kickoff = new(2026, 12, 14, 20, 0, 0, DateTimeKind.Utc);

    [Fact]
    public void CalculateDateTimeProximity_ScalesLinearlyWithinMaximum()
    {
        // Thirty minutes out of a two-hour maximum gives 1 - 30/120 = 0.75, compared to 10 decimal
        // places.
        Assert.Equal(0.75, Kickoff.CalculateDateTimeProximity(Kickoff.AddMinutes(30), TimeSpan.FromHours(2)), 10);
    }

    [Fact]
    public void CalculateDateTimeProximity_AtMaximumGivesZero()
    {
        Assert.Equal(0, Kickoff.CalculateDateTimeProximity(Kickoff.AddHours(2), TimeSpan.FromHours(2)));
    }

    [Fact]
    public void CalculateDateTimeProximity_ZeroMaximumGivesZero()
    {
        // A zero maximum yields 0 even when the two times are equal.
        Assert.Equal(0, Kickoff.CalculateDateTimeProximity(Kickoff, TimeSpan.Zero));
    }

    [Fact]
    public void CalculateDateTimeProximity_IgnoresOrderOfTimes()
    {
        // Swapping the two times gives the same score, so the gap is taken as absolute.
        Assert.Equal(0.75, Kickoff.AddMinutes(30).CalculateDateTimeProximity(Kickoff, TimeSpan.FromHours(2)), 10);
    }
}
