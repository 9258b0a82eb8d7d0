/*
 * Checks the tip deduplication key. With a bet type and a choice, the key is made of
 * pipe-separated lowercased parts; otherwise it falls back to the tip text rewritten to a
 * canonical phrasing.
 */
using System.Globalization;

namespace Zenvoza.Hub.Mapping.Contracts.Tests;

public class TipDedupKeyTests
{
    [Fact]
    public void BuildKey_WithBetTypeAndChoice_GivesStructuredKey()
    {
        // The parts come in order: the first argument, the bet type, then the prefixed line,
        // period and choice. The text argument is unused here.
        Assert.Equal("12|over|l:2.5|p:match|s:home",
            TipDedupKey.BuildKey(12, "Over", 2.5m, "Match", "Home", "Over 2.5 goals"));
    }

    [Fact]
    public void BuildKey_SameLine_GivesSameKeyWhateverScaleOrCulture()
    {
        var previous = CultureInfo.CurrentCulture;
        try
        {
            // A culture with a comma decimal separator shows that the line is formatted
            // invariantly. The finally block restores the culture so that other tests are
            // unaffected.
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            // The trailing zero is dropped, so 2.50m gives 2.5, and a null period or choice adds
            // no part.
            Assert.Equal("12|over|l:2.5", TipDedupKey.BuildKey(12, "Over", 2.50m, null, null, ""));
        }
        finally
        {
            CultureInfo.CurrentCulture = previous;
        }
    }

    [Fact]
    public void BuildKey_WithoutChoiceOrBetType_FallsBackToCanonicalText()
    {
        // As the second call shows, a missing choice alone forces the text fallback; the other
        // arguments are then ignored.
        Assert.Equal("arsenal win", TipDedupKey.BuildKey(12, "", 2.5m, "Match", null, "Arsenal to win"));
        Assert.Equal("arsenal win", TipDedupKey.BuildKey(null, "Home", null, null, null, "Arsenal to win"));
    }

    [Theory]
    [InlineData("Arsenal to win", "arsenal win")]
    [InlineData("Over 2.5 match goals", "over 2.5 goals")]
    [InlineData("BTTS - Yes", "btts yes")]
    public void CanonicalizeTipText_RewritesKnownPhrasings(string text, string expected)
    {
        Assert.Equal(expected, TipDedupKey.CanonicalizeTipText(text));
    }

    [Fact]
    public void CanonicalizeTipText_BlankTextGivesEmpty()
    {
        Assert.Equal("", TipDedupKey.CanonicalizeTipText("  "));
    }
}
