/*
 * Reduces team or player names to a comparable lowercase form and scores how close two kickoff
 * times are. Both NormalizeForMatching overloads run one pipeline: lowercase, strip accents,
 * expand abbreviations from regex tables, drop club affixes, turn any character outside a-z, 0-9
 * and whitespace into a space, then collapse and trim spaces. The one-argument overload uses the
 * general Abbreviations table and always removes affixes. The sport overload picks a table by
 * sport and removes affixes only for football aliases.
 */
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Zenvoza.Hub.Mapping.Contracts.Extensions;

public static partial class StringNormalizationExtensions
{
    [GeneratedRegex(@"[^a-z0-9\s]")]
    private static partial Regex NonAlphanumericRegex();

    [GeneratedRegex(@"\s+")]
    private static partial Regex MultipleSpacesRegex();

    /// <summary>
    /// Each key is a word-bounded regex replaced by its value. An empty value deletes the word and
    /// leaves a gap that the later space collapse removes. Example: "man utd" becomes "manchester
    /// united".
    /// </summary>
    private static readonly Dictionary<string, string> Abbreviations = new(StringComparer.OrdinalIgnoreCase)
    {
        { @"\bman\b", "manchester" },
        { @"\butd\b", "united" },
        { @"\bfc\b", "" },
        { @"\bsc\b", "" },
        { @"\bcf\b", "" },
        { @"\bac\b", "" },
        { @"\bas\b", "" },
        { @"\binter\b", "internazionale" },
        { @"\bjuve\b", "juventus" },
        { @"\bpsg\b", "paris saint germain" },
        { @"\bbvb\b", "borussia dortmund" },
        { @"\bfcb\b", "barcelona" },
        { @"\brma\b", "real madrid" },
        { @"\batm\b", "atletico madrid" },
        { @"\bliv\b", "liverpool" },
        { @"\bche\b", "chelsea" },
        { @"\bars\b", "arsenal" },
        { @"\btot\b", "tottenham" },
        { @"\bmci\b", "manchester city" },
        { @"\bmun\b", "manchester united" }
    };

    /// <summary>
    /// Per-sport tables, looked up by sport string ignoring case. The same code can mean different
    /// teams: "bos" becomes "boston celtics" under basketball but "boston bruins" under hockey. Its
    /// football entries equal the Abbreviations table.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, IReadOnlyDictionary<string, string>> SportAbbreviations = new Dictionary<string, IReadOnlyDictionary<string, string>>(StringComparer.OrdinalIgnoreCase)
    {
        ["football"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { @"\bman\b", "manchester" },
            { @"\butd\b", "united" },
            { @"\bfc\b", "" },
            { @"\bsc\b", "" },
            { @"\bcf\b", "" },
            { @"\bac\b", "" },
            { @"\bas\b", "" },
            { @"\binter\b", "internazionale" },
            { @"\bjuve\b", "juventus" },
            { @"\bpsg\b", "paris saint germain" },
            { @"\bbvb\b", "borussia dortmund" },
            { @"\bfcb\b", "barcelona" },
            { @"\brma\b", "real madrid" },
            { @"\batm\b", "atletico madrid" },
            { @"\bliv\b", "liverpool" },
            { @"\bche\b", "chelsea" },
            { @"\bars\b", "arsenal" },
            { @"\btot\b", "tottenham" },
            { @"\bmci\b", "manchester city" },
            { @"\bmun\b", "manchester united" }
        },
        ["basketball"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { @"\blal\b", "los angeles lakers" },
            { @"\bgsw\b", "golden state warriors" },
            { @"\bbos\b", "boston celtics" },
            { @"\bchi\b", "chicago bulls" },
            { @"\bmia\b", "miami heat" },
            { @"\bbkn\b", "brooklyn nets" },
            { @"\bnyk\b", "new york knicks" },
            { @"\bphx\b", "phoenix suns" },
            { @"\bdal\b", "dallas mavericks" },
            { @"\bmil\b", "milwaukee bucks" },
            { @"\bden\b", "denver nuggets" },
            { @"\bphi\b", "philadelphia 76ers" }
        },
        ["hockey"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { @"\btor\b", "toronto maple leafs" },
            { @"\bmtl\b", "montreal canadiens" },
            { @"\bnyr\b", "new york rangers" },
            { @"\bpit\b", "pittsburgh penguins" },
            { @"\bdet\b", "detroit red wings" },
            { @"\bedm\b", "edmonton oilers" },
            { @"\bvan\b", "vancouver canucks" },
            { @"\bcgy\b", "calgary flames" },
            { @"\bwpg\b", "winnipeg jets" },
            { @"\bott\b", "ottawa senators" },
            { @"\bbos\b", "boston bruins" },
            { @"\bchi\b", "chicago blackhawks" },
            { @"\bphi\b", "philadelphia flyers" }
        },
        ["tennis"] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { @"\bdjoko\b", "novak djokovic" },
            { @"\bdjokovitch\b", "djokovic" },
            { @"\bdjoković\b", "djokovic" },
            { @"\bnole\b", "novak djokovic" },
            { @"\brafa\b", "rafael nadal" },
            { @"\bfed\b", "roger federer" }
        },
    };

    /// <summary>
    /// Sport names that turn on affix removal in the sport overload. Only the exact key "football"
    /// also selects an abbreviation table, so "soccer" gets affix removal without expansion.
    /// </summary>
    private static readonly HashSet<string> FootballAliases = new(StringComparer.OrdinalIgnoreCase)
        { "football", "soccer", "calcio", "fussball", "fútbol", "futbol", "futebol", "foot" };

    /// <summary>
    /// Word-bounded club labels that are deleted outright, such as "as" in "AS Roma", which leaves
    /// "roma".
    /// </summary>
    private static readonly string[] CommonAffixes = new[]
    {
        @"\bfc\b", @"\bsc\b", @"\bcf\b", @"\bac\b", @"\bas\b",
        @"\bus\b", @"\bss\b", @"\bcd\b", @"\bud\b", @"\brc\b", @"\brcd\b",
        @"\bafc\b", @"\bclub\b", @"\bfootball\b", @"\bsoccer\b", @"\bsport\b", @"\bsporting\b"
    };

    public static string NormalizeForMatching(this string input)
    {
        // Null, empty or whitespace input yields an empty string, never null.
        if (string.IsNullOrWhiteSpace(input))
            return string.Empty;

        var result = input.ToLowerInvariant();
        // Accents must go before the a-z filter below; otherwise "atlético" would become "atl
        // tico" instead of "atletico".
        result = RemoveDiacritics(result);
        result = ExpandAbbreviations(result);
        result = RemoveCommonAffixes(result);
        // Hyphens and other punctuation become spaces, so "Saint-Étienne" ends as "saint etienne".
        // Letters outside a-z that survive accent removal also become spaces.
        result = NonAlphanumericRegex().Replace(result, " ");
        result = MultipleSpacesRegex().Replace(result, " ");
        result = result.Trim();

        return result;
    }

    public static string NormalizeForMatching(this string input, string sportType)
    {
        if (string.IsNullOrWhiteSpace(input))
            return string.Empty;

        var result = input.ToLowerInvariant();
        result = RemoveDiacritics(result);

        // A null or unknown sport skips expansion, which leaves only lowercasing, accent removal
        // and punctuation cleanup.
        result = ExpandAbbreviationsForSport(result, sportType);

        if (IsFootball(sportType))
        {
            result = RemoveCommonAffixes(result);
        }

        result = NonAlphanumericRegex().Replace(result, " ");
        result = MultipleSpacesRegex().Replace(result, " ");
        result = result.Trim();

        return result;
    }

    private static bool IsFootball(string sport)
    {
        // A null or blank sport is not football; matching ignores case, so "Soccer" counts.
        return !string.IsNullOrWhiteSpace(sport) && FootballAliases.Contains(sport);
    }

    private static string RemoveDiacritics(string text)
    {
        // FormD splits an accented letter into its base letter plus a combining mark. The loop
        // drops the non-spacing marks and FormC recomposes what is left, so "é" becomes "e".
        var normalized = text.Normalize(NormalizationForm.FormD);
        var sb = new StringBuilder();

        foreach (var c in normalized)
        {
            var category = CharUnicodeInfo.GetUnicodeCategory(c);
            if (category != UnicodeCategory.NonSpacingMark)
            {
                sb.Append(c);
            }
        }

        return sb.ToString().Normalize(NormalizationForm.FormC);
    }

    private static string ExpandAbbreviations(string text)
    {
        foreach (var (pattern, replacement) in Abbreviations)
        {
            // Replacements apply one after another, so each pattern sees the output of the earlier
            // ones.
            text = Regex.Replace(text, pattern, replacement, RegexOptions.IgnoreCase);
        }

        return text;
    }

    private static string ExpandAbbreviationsForSport(string text, string sportType)
    {
        if (sportType is null || !SportAbbreviations.TryGetValue(sportType, out var sportAbbrs))
        {
            return text;
        }

        foreach (var (pattern, replacement) in sportAbbrs)
        {
            text = Regex.Replace(text, pattern, replacement, RegexOptions.IgnoreCase);
        }

        return text;
    }

    private static string RemoveCommonAffixes(string text)
    {
        foreach (var affix in CommonAffixes)
        {
            text = Regex.Replace(text, affix, "", RegexOptions.IgnoreCase);
        }

        return text;
    }

    /// <summary>
    /// Scores closeness linearly, from 1 at zero difference to 0 at maxDifference, with either time
    /// earlier. Example: 30 minutes apart with a 120-minute window gives 1 - 30/120 = 0.75.
    /// </summary>
    public static double CalculateDateTimeProximity(this DateTime source, DateTime target, TimeSpan maxDifference)
    {
        var difference = Math.Abs((source - target).TotalMinutes);
        var maxMinutes = maxDifference.TotalMinutes;

        // A zero or negative window also returns 0 here, so the division below never divides by
        // zero.
        if (difference >= maxMinutes)
            return 0;

        return 1.0 - (difference / maxMinutes);
    }
}
