/*
 * Prints one sample result from each helper to the console: team-name normalization with and
 * without a sport, a tip dedup key, this week's date range and a sport lookup.
 */
using Zenvoza.Hub.Mapping.Contracts;
using Zenvoza.Hub.Mapping.Contracts.Dtos;
using Zenvoza.Hub.Mapping.Contracts.Dtos.Admin;
using Zenvoza.Hub.Mapping.Contracts.Extensions;

Console.WriteLine($"\"Man Utd FC\" -> \"{"Man Utd FC".NormalizeForMatching()}\"");
Console.WriteLine($"\"LAL\" (basketball) -> \"{"LAL".NormalizeForMatching("basketball")}\"");
Console.WriteLine($"Tip key -> \"{TipDedupKey.BuildKey(12, "Over", 2.5m, "Match", "Home", "Over 2.5 match goals")}\"");
var (from, to) = DateRangeCalculator.GetDateRange(DateRangePreset.ThisWeek);
// The closing parenthesis marks the end date as exclusive.
Console.WriteLine($"ThisWeek -> [{from:yyyy-MM-dd}, {to:yyyy-MM-dd})");
Console.WriteLine($"\"NBA\" -> \"{MappingConstants.Sports.NormalizeMultiSport("NBA")}\"");
