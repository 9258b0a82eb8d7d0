/*
 * Turns a preset into a concrete pair of dates aligned to UTC midnight, with both ends left null
 * when no filtering applies. The week presets are handled by helpers, and the next-week helper
 * offsets the current-week result.
 */
namespace Zenvoza.Hub.Mapping.Contracts.Dtos;

/// <summary>
/// Calculates date ranges based on presets.
/// </summary>
public static class DateRangeCalculator
{
    /// <summary>
    /// Converts a DateRangePreset enum to concrete DateTime ranges (From, To).
    /// </summary>
    /// <param name="preset">The preset to convert.</param>
    /// <returns>A tuple containing the From and To dates.</returns>
    public static (DateTime? From, DateTime? To) GetDateRange(Admin.DateRangePreset preset)
    {
        // Taking Date drops the time of day, so every bound below starts at UTC midnight.
        var today = DateTime.UtcNow.Date;

        // All and any unlisted value give (null, null). Last7Days covers eight calendar days
        // counting today: on the 10th it yields the 3rd to the 11th.
        return preset switch
        {
            Admin.DateRangePreset.All =>
                (null, null),
            Admin.DateRangePreset.Today =>
                (today, today.AddDays(1)),
            Admin.DateRangePreset.Tomorrow =>
                (today.AddDays(1), today.AddDays(2)),
            Admin.DateRangePreset.Next3Days =>
                (today, today.AddDays(3)),
            Admin.DateRangePreset.ThisWeek =>
                GetCurrentWeekRange(today),
            Admin.DateRangePreset.NextWeek =>
                GetNextWeekRange(today),
            Admin.DateRangePreset.Last7Days =>
                (today.AddDays(-7), today.AddDays(1)),
            Admin.DateRangePreset.Last30Days =>
                (today.AddDays(-30), today.AddDays(1)),
            _ => (null, null)
        };
    }

    private static (DateTime From, DateTime To) GetCurrentWeekRange(DateTime referenceDate)
    {
        // Adding 7 before the modulo keeps Sunday (0) non-negative: (0 - 1 + 7) % 7 = 6, so Sunday
        // maps back to the preceding Monday.
        var daysSinceMonday = ((int)referenceDate.DayOfWeek - (int)DayOfWeek.Monday + 7) % 7;
        var monday = referenceDate.AddDays(-daysSinceMonday);
        return (monday, monday.AddDays(7));
    }

    private static (DateTime From, DateTime To) GetNextWeekRange(DateTime referenceDate)
    {
        // Reusing the current-week Monday keeps both week presets on the same Monday-based
        // boundaries.
        var (currentMonday, _) = GetCurrentWeekRange(referenceDate);
        var nextMonday = currentMonday.AddDays(7);
        return (nextMonday, nextMonday.AddDays(7));
    }
}
