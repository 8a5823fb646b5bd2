/*
 * Finds dates in a sentence and turns each regex match into a DateToken holding whichever of day,
 * month and year the match captured. Two regexes are built once on first use, under a lock with a
 * second null check, and shared by all instances. Every match of each regex is kept, so text that
 * both regexes match gives two tokens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.ObjectModel;

namespace EVDEFEN.FareRule.Parser.Tokens;

public class DateTokenFabric : TokenFabric<DateToken>
{
    /// <summary>
    /// The first branch takes a two-digit day, a month abbreviation, a space and a year, as in
    /// 15MAR 2024. The second takes a day, an optional separator that must repeat after the month,
    /// and an optional year, as in 05-JUN-24 or 05JUN.
    /// </summary>
    internal const string DateRegexPattern =
        @"(?<day>\d\d)(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUNE|JUL|JULY|AUG|SEP|OCT|NOV|DEC) (?<year>\d{4}|\d\d)" +
        @"|(?<day>\d\d)(?<sep>-| |/|)(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUNE|JUL|JULY|AUG|SEP|OCT|NOV|DEC)(?(sep)\k<sep>|)(?<year>\d{4}|\d{2})?";

    private static readonly ReadOnlyDictionary<string, int> MonthShortNames =
        new ReadOnlyDictionary<string, int>(new Dictionary<string, int>
        {
            { "JAN", 1 }, { "FEB", 2 }, { "MAR", 3 }, { "APR", 4 }, { "MAY", 5 }, { "JUN", 6 }, { "JUNE", 6 },
            { "JUL", 7 }, { "JULY", 7 }, { "AUG", 8 }, { "SEP", 9 }, { "OCT", 10 }, { "NOV", 11 }, { "DEC", 12 }
        });

    private static readonly object RegexLock = new object();
    private static volatile Regex[] _regexes;

    private static Regex[] DateRegexes
    {
        get
        {
            if (_regexes is not null) return _regexes;

            lock (RegexLock)
            {
                if (_regexes is not null) return _regexes;

                _regexes = new[]
                {
                    new Regex(DateRegexPattern, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant, TimeSpan.FromSeconds(10)),
                    new Regex(@"(?<month>12)/(?<day>31)/(?<year>\d{4}|\d\d)")
                };
            }
            return _regexes;
        }
    }

    protected override bool OnInit()
    {
        return true;
    }

    protected override DateToken[] OnBuildTokens(Sentence sentence)
    {
        var result = new List<DateToken>();

        foreach (var regex in DateRegexes)
        {
            MatchCollection matches = regex.Matches(sentence.Text);

            foreach (Match match in matches)
            {
                if (!match.Success) continue;

                TextPart tp = new TextPart(sentence.OriginalText, sentence.Position + match.Index, match.Length);

                int? year = null;
                int? month = null;
                int? day = null;

                if (match.Groups["year"].Success)
                {
                    // Years are passed on as written, so 24 stays 24.
                    if (int.TryParse(match.Groups["year"].Value, out int y)) year = y;
                }

                if (match.Groups["month"].Success)
                {
                    // Upper-casing lets the case-insensitive regex's jun find the JUN key. The
                    // numeric 12 from the second regex is not a key, so it is parsed as a number
                    // instead.
                    string monthStr = match.Groups["month"].Value.ToUpperInvariant();
                    if (MonthShortNames.ContainsKey(monthStr))
                        month = MonthShortNames[monthStr];
                    else if (int.TryParse(match.Groups["month"].Value, out int m))
                        month = m;
                }

                if (match.Groups["day"].Success)
                {
                    if (int.TryParse(match.Groups["day"].Value, out int d)) day = d;
                }

                Date date = new Date(year, month, day);

                result.Add(new DateToken(sentence.Id, tp, date));
            }
        }

        return result.ToArray();
    }
}
