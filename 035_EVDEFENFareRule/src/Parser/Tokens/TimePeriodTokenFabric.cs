/*
 * Turns duration phrases in a sentence into TimePeriodTokens, one per regex match, each spanning
 * the whole match. The seven patterns are built once, on the first read of SearchRegexes, and
 * shared by all instances; OnInit does no setup. Months count as 30 days and a year as 365 days.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class TimePeriodTokenFabric : TokenFabric<TimePeriodToken>
	{
		private static readonly object RegexLock = new object();
		private static volatile Regex[] _regexes = null;


		protected override bool OnInit()
		{
			return true;
        }


        /// <summary>
        /// Double-checked lazy build: the volatile field lets readers skip the lock once the array
        /// has been published.
        /// </summary>
        private static IEnumerable<Regex> SearchRegexes
        {
            get
            {
                if (_regexes != null)
                    return _regexes;

                lock (RegexLock)
                {
                    if (_regexes != null)
                        return _regexes;

	                // All patterns ignore case and give up after five seconds, at which point a
	                // RegexMatchTimeoutException reaches the caller.
	                _regexes = new[]
		                {
			                new Regex(
				                @"(?<hours>\d+)\s*(?:HOURS?|H|HRS|HR)\b",
				                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled |
				                RegexOptions.Singleline | RegexOptions.CultureInvariant
				                , TimeSpan.FromSeconds(5)),
			                new Regex(
				                @"(?<oneHour>\sONE\s+(?:HOUR|HR))",
				                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled |
				                RegexOptions.Singleline | RegexOptions.CultureInvariant
				                , TimeSpan.FromSeconds(5)),
			                new Regex(
				                @"(?<minutes>\d+)\s*(?:MINUTES|MIN)",
				                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled |
				                RegexOptions.Singleline | RegexOptions.CultureInvariant
				                , TimeSpan.FromSeconds(5)),
			                new Regex(
				                @"(?<oneDay>\bONE\s+DAY\b|\s1\s*DAY\b|\sA\s+DAY\b|\bTHE\sDAY\sOF\b|\bON\s+THE\s+DATE\b)"
				                , RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled |
				                RegexOptions.Singleline | RegexOptions.CultureInvariant
				                , TimeSpan.FromSeconds(5)),
			                new Regex(
				                @"(?<days>\d+)\s*(?:DAYS)",
				                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled |
				                RegexOptions.Singleline | RegexOptions.CultureInvariant
				                , TimeSpan.FromSeconds(5)),
			                new Regex(
				                @"(?<months>\d+)\s*(?:MONTHS)",
				                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled |
				                RegexOptions.Singleline | RegexOptions.CultureInvariant
				                , TimeSpan.FromSeconds(5)),
			                new Regex(
				                @"(?<oneYear>\sONE\s+YEAR\b|\s1\s*YEAR\b)",
				                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled |
				                RegexOptions.Singleline | RegexOptions.CultureInvariant
				                , TimeSpan.FromSeconds(5)),
		                };

	                return _regexes;
                }
            }
        }


		protected override TimePeriodToken[] OnBuildTokens(Sentence sentence)
		{
			var tokens = new List<TimePeriodToken>();

			// Tokens come out grouped by pattern in array order, and are ordered by position only
			// within each pattern.
			foreach (var regex in SearchRegexes)
			{
				var matches = regex.Matches(sentence.Text);
				foreach (Match match in matches)
				{
					if (!match.Success)
						continue;

					TextPart textPart = new TextPart(sentence.OriginalText, 
						sentence.Position + match.Index,
						match.Length);

					// Groups[name] for a name the current pattern lacks is simply unsuccessful, so
					// this chain just finds the one group the pattern defines.
					if (match.Groups["hours"].Success)
					{
						// Digits beyond the Int32 range fail TryParse and produce no token.
						if (Int32.TryParse(match.Groups["hours"].Value, out var hours))
							tokens.Add(new TimePeriodToken(sentence.Id, textPart, TimeSpan.FromHours(hours)));
					}
					else if (match.Groups["minutes"].Success)
					{
						if (Int32.TryParse(match.Groups["minutes"].Value, out var minutes))
							tokens.Add(new TimePeriodToken(sentence.Id, textPart, TimeSpan.FromMinutes(minutes)));
					}
					else if (match.Groups["days"].Success)
					{
						if (Int32.TryParse(match.Groups["days"].Value, out var days))
							tokens.Add(new TimePeriodToken(sentence.Id, textPart, TimeSpan.FromDays(days)));
					}
					else if (match.Groups["oneDay"].Success)
					{
						tokens.Add(new TimePeriodToken(sentence.Id, textPart, TimeSpan.FromDays(1)));
					}
					else if (match.Groups["oneHour"].Success)
					{
						tokens.Add(new TimePeriodToken(sentence.Id, textPart, TimeSpan.FromHours(1)));
					}
					else if (match.Groups["months"].Success)
					{
						// Each month is 30 days, so "3 MONTHS" gives 90 days.
						if (Int32.TryParse(match.Groups["months"].Value, out var months))
							tokens.Add(new TimePeriodToken(sentence.Id, textPart, TimeSpan.FromDays(months * 30)));
					}
					else if (match.Groups["oneYear"].Success)
					{
						tokens.Add(new TimePeriodToken(sentence.Id, textPart, TimeSpan.FromDays(365)));
					}
				}
			}
			return tokens.ToArray();
		}
	}
}
