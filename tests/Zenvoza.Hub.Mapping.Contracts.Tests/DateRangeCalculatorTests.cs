/*
 * Checks the date range each preset yields against today's UTC date, which each test reads itself.
 * Ranges are half-open, so the end is the first excluded instant: Today ends at tomorrow's
 * midnight, and All has no bounds.
 */
using Zenvoza.Hub.Mapping.Contracts.Dtos;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;

namespace Zenvoza.Hub.Mapping.Contracts.Tests;

public class DateRangeCalculatorTests
{
    [Fact]
    public void Today_SpansTodayInUtc()
    {
        var today = DateTime.UtcNow.Date;

        var (from, to) = DateRangeCalculator.GetDateRange(DateRangePreset.Today);

        Assert.Equal(today, from);
        Assert.Equal(today.AddDays(1), to);
    }

    [Fact]
    public void All_HasNoBounds()
    {
        Assert.Equal((null, null), DateRangeCalculator.GetDateRange(DateRangePreset.All));
    }

    [Fact]
    public void ThisWeek_StartsOnMondaySpansSevenDaysAndHoldsToday()
    {
        var today = DateTime.UtcNow.Date;

        var (from, to) = DateRangeCalculator.GetDateRange(DateRangePreset.ThisWeek);

        Assert.Equal(DayOfWeek.Monday, from!.Value.DayOfWeek);
        Assert.Equal(TimeSpan.FromDays(7), to - from);
        // InRange includes both ends, so subtracting one tick makes the upper end exclusive; a
        // Sunday today falls between Monday and the next Monday minus one tick.
        Assert.InRange(today, from.Value, to!.Value.AddTicks(-1));
    }

    [Fact]
    public void NextWeek_StartsWhereThisWeekEnds()
    {
        // The range comes from a separate call, so the test ties NextWeek's start to ThisWeek's
        // end and shows the two weeks neither gap nor overlap.
        var (_, thisWeekEnd) = DateRangeCalculator.GetDateRange(DateRangePreset.ThisWeek);

        var (from, to) = DateRangeCalculator.GetDateRange(DateRangePreset.NextWeek);

        Assert.Equal(thisWeekEnd, from);
        Assert.Equal(TimeSpan.FromDays(7), to - from);
    }

    [Fact]
    public void Last7Days_RunsFromAWeekAgoToTomorrow()
    {
        var today = DateTime.UtcNow.Date;

        // This covers eight days: the seven before today, plus today itself up to tomorrow's
        // midnight.
        Assert.Equal((today.AddDays(-7), today.AddDays(1)), DateRangeCalculator.GetDateRange(DateRangePreset.Last7Days));
    }
}
