/*
 * Checks the sport-name helpers: one maps a league or sport alias to a canonical sport other than
 * football, and one recognizes football.
 */
namespace Zenvoza.Hub.Mapping.Contracts.Tests;

public class SportsTests
{
    [Fact]
    public void NormalizeMultiSport_RecognisesBasketball()
    {
        Assert.Equal("basketball", MappingConstants.Sports.NormalizeMultiSport("NBA"));
    }

    [Fact]
    public void NormalizeMultiSport_IsTrimmedAndCaseBlind()
    {
        // The surrounding spaces and the capitals are ignored, and a league alias resolves to its
        // sport.
        Assert.Equal("tennis", MappingConstants.Sports.NormalizeMultiSport(" ATP "));
    }

    [Fact]
    public void NormalizeMultiSport_RecognisesHockey()
    {
        Assert.Equal("hockey", MappingConstants.Sports.NormalizeMultiSport("ice hockey"));
    }

    [Fact]
    public void NormalizeMultiSport_FootballAndUnknownGiveNull()
    {
        // Football gives null just as an unknown name does, so null does not by itself mean the
        // input was unrecognized.
        Assert.Null(MappingConstants.Sports.NormalizeMultiSport("football"));
        Assert.Null(MappingConstants.Sports.NormalizeMultiSport("curling"));
    }

    [Fact]
    public void IsFootball_AcceptsBlankAndFootballVariantsOnly()
    {
        // Blank input counts as football.
        Assert.True(MappingConstants.Sports.IsFootball(" "));
        Assert.True(MappingConstants.Sports.IsFootball("Soccer"));
        Assert.False(MappingConstants.Sports.IsFootball("tennis"));
    }
}
