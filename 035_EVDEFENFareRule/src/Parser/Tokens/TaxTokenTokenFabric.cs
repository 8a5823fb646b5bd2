/*
 * Recognises tax codes in sentence text using a static, lazily built regex list shared by all
 * instances. The list holds preset phrases first, then one pattern per code from Tax.GetAll plus
 * YQ, YR and XF, each optionally followed by TAX FROM and a three-letter city. An optional context
 * pattern file acts as a gate that a sentence must pass before any tax is searched for.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class TaxTokenTokenFabric : TokenFabric<TaxToken>
	{
		private static readonly object RegexLock = new object();
		private static volatile Regex[] _regexes = null;
		private static volatile RegexCollection _contextRegexes = null;


		protected override bool OnInit()
		{
			return InitSearchRegexes();
		}


		/// <summary>
		/// Uses double-checked locking on the volatile _regexes. If loading tax codes throws, the
		/// exception propagates and _regexes stays null, so the next call tries again.
		/// </summary>
		private static bool InitSearchRegexes()
		{
			if (_regexes != null)
				return true;

			lock (RegexLock)
			{
				if (_regexes != null)
					return true;

				string basePath = Path.Combine("Parser", "Tokens");
				if (!Directory.Exists(basePath))
				{
					try
					{
						var location = Path.GetDirectoryName(typeof(TaxToken).Assembly.Location);
						if (location != null)
							basePath = Path.Combine(location, "Parser", "Tokens");
					}
					catch (Exception ex)
					{
						Log.ForContext("SourceContext", nameof(TaxToken))
							.Error(ex, "Build base path");
					}
				}

				// A missing TaxTokenContext.regex file is only logged and leaves no context gate.
				if (Directory.Exists(basePath))
				{
					string filePath = Path.Combine(basePath, "TaxTokenContext.regex");
					if (!File.Exists(filePath))
					{
						Log.ForContext("SourceContext", nameof(TaxToken)).Error("No file {File}", filePath);
					}
					else
					{
						var lines = File.ReadAllLines(filePath)
							.Where(x => !String.IsNullOrWhiteSpace(x) && x[0] != '#')
							.ToArray();
						_contextRegexes = new RegexCollection(lines);
					}
				}

				var dataContext = new DataContext();
				try
				{
					var allTaxes = Tax.GetAll(dataContext);
					var predefinedRx = new[]
					{
						new Regex(@"(?:^| |/)(?<tax>Q\s+SURCHARGE)"),
						new Regex(@"(?<tax>ALL)\s+TAXES"),
						new Regex(@"(?<tax>GOVT)\s+TAXES"),
						new Regex(@"(?<tax>CARRIER\s+IMPOSED)\s+CHARGES"),
						new Regex(@"(?<tax>UNUSED)\s+TAXES"),
						new Regex(@"(?<tax>UNUSED)\s+FEES\s+AND\s+TAXES"),
						new Regex(@"(?<tax>UNUSED)\s+GOVERNMENT\s+AND\s+AIRPORT\s+TAXES"),
					};

					var take3What = new[] {"YQ", "YR", "XF"};
					// Union already drops duplicate codes, and the result is sorted
					// alphabetically.
					var orderByTaxCode = allTaxes.Select(x => x.Code).Union(take3What).OrderBy(x => x);
					var distinctTaxCodes = orderByTaxCode.Distinct();

					// These patterns are case-sensitive, and a code must stand alone or be wrapped
					// in hyphens. So "-XF-" is found, but neither code in "YQXF" is.
					_regexes = predefinedRx.Concat(distinctTaxCodes
							.Select(x => new Regex($@"(?:^|\s|/)(?<tax>{x}|-{x}-)" +
							                       @"(?:\s+TAX\s+FROM\s+(?<city>[A-Z]{3}))?(?:$|\s|/)")))
						.ToArray();
				}
				finally
				{
					dataContext?.Dispose();
				}
			}

			return _regexes != null;
		}


		protected override TaxToken[] OnBuildTokens(Sentence sentence)
		{
			if (sentence == null)
				return null;

			if (_contextRegexes?.Count > 0)
			{
				// When context patterns exist and none of them matches, the sentence yields null
				// and no tax tokens.
				if (!_contextRegexes.IsMatch(sentence))
					return null;
			}

			var tokens = new List<TaxToken>();

			System.Diagnostics.Debug.Assert(_regexes != null, "_regexes != null");
			foreach (var regex in _regexes)
			{
				var matches = regex.Matches(sentence.Text);
				foreach (Match match in matches)
				{
					if (!match.Success)
						continue;

					// With a city, the span runs from the tax code to the end of the city, so "YQ
					// TAX FROM LON" covers all 15 characters. Offsets in Text are shifted by
					// sentence.Position into OriginalText.
					var textPart = match.Groups["city"].Success
						               ? new TextPart(sentence.OriginalText, sentence.Position + match.Groups["tax"].Index,
							               match.Groups["city"].Index - match.Groups["tax"].Index +
							               match.Groups["city"].Length)
						               : new TextPart(sentence.OriginalText, sentence.Position + match.Groups["tax"].Index,
							               match.Groups["tax"].Length);

					// Spaces and hyphens are trimmed, so "-XF-" becomes XF. City is an empty
					// string when no city matched.
					var taxCode = match.Groups["tax"].Value.Trim(' ', '-');

					// CARRIER IMPOSED CHARGES yields two tokens, YQ and YR, over the same span.
					if (Regex.IsMatch(taxCode, @"CARRIER\s+IMPOSED"))
					{
						tokens.Add(new TaxToken(sentence.Id, textPart, "YQ", match.Groups["city"].Value.Trim()));
						tokens.Add(new TaxToken(sentence.Id, textPart, "YR", match.Groups["city"].Value.Trim()));
					}
					else
						tokens.Add(new TaxToken(sentence.Id, textPart, taxCode, match.Groups["city"].Value.Trim()));
				}
			}

			return tokens.ToArray();
		}
	}
}
