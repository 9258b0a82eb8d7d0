/*
 * Builds a string key under which equivalent tips compare equal. A tip with a bet type id and a
 * non-empty choice gets a pipe-joined key from its normalized fields. Any other tip falls back to
 * its lowercased text, rewritten by three regexes.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace Zenvoza.Hub.Mapping.Contracts;

/// <summary>
/// Fonctions partagées de normalisation de tips.
/// </summary>
public static class TipDedupKey
{
    public static string BuildKey(
        int? betTypeId,
        string? choice,
        decimal? line,
        string? period,
        string? scope,
        string tipText)
    {
        // Clé structurée si betTypeId non-null et choice non vide
        if (betTypeId is not null && !string.IsNullOrEmpty(choice))
        {
            var parts = new List<string>
            {
                betTypeId.Value.ToString(),
                choice.ToLowerInvariant()
            };

            // Invariant format without trailing zeros, so 2.5 and 2.50 give "l:2.5" on every host.
            if (line is not null)
                parts.Add("l:" + line.Value.ToString("0.############################", CultureInfo.InvariantCulture));
            if (!string.IsNullOrEmpty(period))
                parts.Add("p:" + period.ToLowerInvariant());
            if (!string.IsNullOrEmpty(scope))
                parts.Add("s:" + scope.ToLowerInvariant());

            return string.Join("|", parts);
        }

        // Fallback canonique du texte du tip
        return CanonicalizeTipText(tipText);
    }

    public static string CanonicalizeTipText(string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return "";

        var s = text.Trim().ToLowerInvariant();
        // Rewrites phrasings to one form. "Arsenal to win" becomes "arsenal win", but only when
        // the phrase is the whole text. "over 2.5 match goals" becomes "over 2.5 goals", and "btts
        // - yes" becomes "btts yes".
        s = ReToWin.Replace(s, "$1 win");
        s = ReOverUnderGoals.Replace(s, "$1 $2 goals");
        s = ReBtts.Replace(s, "btts $1");

        return s;
    }

    private static readonly Regex ReToWin = new(
        @"^(.+?)\s+to\s+win$",
        RegexOptions.Compiled);

    private static readonly Regex ReOverUnderGoals = new(
        @"(over|under)\s+(\d+\.?\d*)\s+(?:match|total)\s+goals",
        RegexOptions.Compiled);

    private static readonly Regex ReBtts = new(
        @"btts\s*[-:]\s*(yes|no)",
        RegexOptions.Compiled);
}
