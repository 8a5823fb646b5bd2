/*
 * Turns a pricing command string into a CommandParser whose properties describe the pricing
 * qualifiers it carries. Each qualifier has its own generated regex. Most of them anchor on a
 * delimiter set made of \x87, ¥, ‡, $ and a leading WP, and many also need a delimiter or the end
 * of the string after the token. The itinerary overload picks the command text and currency from a
 * priced itinerary and passes them to the string overload. That overload runs each extractor on
 * its own over the whole command and stores the results, assigning the fare type first so that
 * later steps can OR the IsManual flag into it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class CommandParser : EVDEFEN.Travel.DataFabric.Gds.CommandParserBase
	{

		/// <summary>
		/// Uses \W instead of the delimiter set on the left, so any non-word character before XC
		/// counts. The one result sets both the account-code and corporate-code forced flags.
		/// </summary>
		[GeneratedRegex(@"\WXC(?:$|\x87|¥|‡|\W)")]
		private static partial Regex ForcedCodesRegex();

		[GeneratedRegex(@"(?:\x87|\$|^WP|¥|‡|\*)XR(?:$|\x87|¥|‡|\W)")]
		private static partial Regex ProhibitRestrictedFaresRegex();

		[GeneratedRegex(@"(?:\x87|\$|^WP|¥|‡|\*)MPR-ANY(?:$|\x87|¥|‡|\W)")]
		private static partial Regex ProhibitNonRefundableFaresRegex();

		[GeneratedRegex(@"(?:\x87|\$|^WP|¥|‡|\*)MPC-ANY(?:$|\x87|¥|‡|\W)")]
		private static partial Regex ProhibitNonChangeableFaresRegex();

		/// <summary>
		/// Matches MP, MPC or MPR followed by -N or -digits. MPR-ANY and MPC-ANY fail here because
		/// A is neither N nor a digit, so only the two regexes above catch them.
		/// </summary>
		[GeneratedRegex(@"(?:\x87|\$|^WP|¥|‡|\*)MP(?:(?<changable>C)|(?<refundable>R))?-(?:(?<non>N)|(?<penalty>\d+))(?:$|\x87|¥|‡|\W)")]
		private static partial Regex ProhibitFarePenaltyRegex();

		[GeneratedRegex(@"(?:\x87|\$|^WP|¥|‡|\*)AC\*(?<Code>\w+)")]
		private static partial Regex AccountCodesRegex();

		[GeneratedRegex(@"(?:\x87|\$|^WP|¥|‡|\*)K(?<Percent>P)?(?<Amount>\d{1,4}\.?\d{0,2})(?:$|\x87|¥|‡|\$)")]
		private static partial Regex CommissionCodesRegex();

		[GeneratedRegex(@"(?:\x87|^WP|¥|‡|\*|\$)I(?<Code>[A-Z]{3}\d{2})(?:$|\x87|¥|‡|\$)")]
		private static partial Regex CorporateCodesRegex();

		/// <summary>
		/// The segment prefix is optional and captured once per match: S1/2*BRAB yields segments
		/// "1/2" and code "AB", while a bare BRAB yields only the code.
		/// </summary>
		[GeneratedRegex(@"(?:\x87|^WP|¥|‡|\$)(?:S(?<segments>\d+(?:[/-]\d+)*)\*)?BR(?<Code>\w+)")]
		private static partial Regex BrandRegex();

		/// <summary>
		/// Needs a terminator right after the segment list, so an S1/2* that prefixes a brand or
		/// fare basis is not matched here; only stand-alone S tokens reach the fill-in steps.
		/// </summary>
		[GeneratedRegex(@"(?:\x87|^WP|¥|‡|\$)(?:S(?<segments>[\d/]+|\d+-\d+))(?:$|\x87|¥|‡|\$)")]
		private static partial Regex SegmentRegex();

		/// <summary>
		/// The code may hold one slash; /DP or //DP with digits is read as a discount percent, and
		/// a trailing -word as a designator.
		/// </summary>
		[GeneratedRegex(@"(?:\x87|^WP|¥|‡|\$)(?:S(?<segments>\d+(?:[/-]\d+)*)\*)?(?<kind>Q|ZZ)(?<Code>[\w\d]+(/[\w\d]+)?)?(?://?DP(?<discountpercent>\d+))?(?:-(?<designator>\w+))?")]
		private static partial Regex FareBasisRegex();

		/// <summary>
		/// Every group is optional, so the pattern also matches empty text before each terminator;
		/// GetFareType passes over such matches because neither group succeeds. PV may come before
		/// or after PL.
		/// </summary>
		[GeneratedRegex(@"(?<private>(?:\x87|^WP|¥|‡|\*|\$)PV)?(?<published>(?:\x87|^WP|¥|‡|\*|\$)PL)?(?<private>(?:\x87|^WP|¥|‡|\*|\$)PV)?(?:$|\x87|¥|‡|\$)")]
		private static partial Regex FareTypeRegex();

		[GeneratedRegex(@"(?:\x87|^WP|¥|‡|\*|\$|/)XO(?:$|\x87|¥|‡|\$|/)")]
		private static partial Regex ForcePaxTypeRegex();

		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)A(?<carrier>\w\w)(?:$|\x87|¥|‡|\$)")]
		private static partial Regex CarrierRegex();
		[GeneratedRegex(@"(?:\x87|\$|^WP|¥|‡)TE-(?<codes>\w\w(?:/\w\w)*)")]
		private static partial Regex TaxExemptsRegex();

		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)PU\*(?<value>\d+(\.\d+)?)(?:/(?<designator>\w+))?(?:$|\x87|¥|‡|\$)")]
		private static partial Regex MarkupRegex();

		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)H(?<value>\d)(?:$|\x87|¥|‡|\$)")]
		private static partial Regex HemisphereRegex();

		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)J(?<value>\d)(?:$|\x87|¥|‡|\$)")]
		private static partial Regex JourneyRegex();

		/// <summary>
		/// The repeated value group keeps one capture per slash-separated entry, so N1.1/2.1
		/// captures "1.1" and "2.1".
		/// </summary>
		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)N(?<value>\d\.\d)(?:/(?<value>\d\.\d))*(?:$|\x87|¥|‡|\$)")]
		private static partial Regex PaxIndexesRegex();

		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)S(?<segments>\d+(?:[/-]\d+)*)\*(?:$|\x87|¥|‡|\$)")]
		private static partial Regex SegmentIndexesRegex();

		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)ED(?<value>[-/ \w]+)(?:$|\x87|¥|‡|\$)")]
		private static partial Regex EndoRegex();
		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)EO(?<value>[-/ \w]+)(?:$|\x87|¥|‡|\$)")]
		private static partial Regex EndoOverrideRegex();

		/// <summary>
		/// UI is tried before UI*, but * is outside the value class, so UI*ABC backtracks to type
		/// "UI*" with value "ABC".
		/// </summary>
		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)(?<type>UI|UI\*|UN\*|UX\*)(?<value>[-/\w]+)(?:$|\x87|¥|‡|\$)")]
		private static partial Regex TourcodeRegex();

		[GeneratedRegex(@"(?:^WP|\x87|¥|‡|\$)(?<rw>RW)(?:$|\x87|¥|‡|\$)")]
		private static partial Regex RegexRoundTheWorld();



		private CommandParser(String command)
			: base(command)
		{
		}

		public static CommandParser Parse(TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItinerary pItinerary)
		{
			// Takes the first total-fare entry that has a TotalFare and prefers its TotalFare
			// currency, then EquivFare, then BaseFare; the currency is used only for the markup
			// amount.
			string currency = (pItinerary.AirItineraryPricingInfo?.ItinTotalFare?.FirstOrDefault(x => x.TotalFare != null))?.TotalFare.CurrencyCode
							   ?? (pItinerary.AirItineraryPricingInfo?.ItinTotalFare?.FirstOrDefault(x => x.TotalFare != null))?.EquivFare.CurrencyCode
							   ?? (pItinerary.AirItineraryPricingInfo?.ItinTotalFare?.FirstOrDefault(x => x.TotalFare != null))?.BaseFare.CurrencyCode;

			// The recorded input message takes precedence. Otherwise the command is the first
			// PRICING_PARAMETER endorsement across all fare breakdowns, which may be null and then
			// gives a parser with nothing parsed.
			if (!String.IsNullOrWhiteSpace(pItinerary.InputMessage))
				return Parse(pItinerary.InputMessage, currency);

			var pricingParameter = pItinerary.AirItineraryPricingInfo?.PTC_FareBreakdown?
										.Where(fb => fb.Endorsements != null)
										.SelectMany(fb => fb.Endorsements)
										.FirstOrDefault(e => e.type == "PRICING_PARAMETER")?.Text;

			return Parse(pricingParameter, currency);
		}

		public static CommandParser Parse(String command, string currency)
		{
			CommandParser result = new CommandParser(command);

			// A blank command returns before any extractor runs, which GetRoundTheWorld relies on,
			// since it has no blank check of its own.
			if (String.IsNullOrWhiteSpace(command))
				return result;

			// One flag variable serves both calls because both read the same XC token.
			bool codeForced;
			result.AccountCodes = GetAccountCodes(command, out codeForced);
			result.ForceAccountCodesUse = codeForced;

			result.CorporateCodes = GetCorporateCodes(command, out codeForced);
			result.ForceCorporateCodesUse = codeForced;

			result.Commission = GetCommission(command);

			EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments[] brandsOnSegments;
			result.BrandCode = GetBrands(command, out brandsOnSegments);
			result.BrandsOnSegments = brandsOnSegments;

			// Must be assigned before the IsManual flags below are ORed in, or they would be
			// overwritten; with no PV or PL token the enum default is used.
			result.FareType = GetFareType(command).GetValueOrDefault();


			EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments[]? farebasisesOnSegments;
			bool isManual;
			// The returned string is a single fare basis only when a match has no segment prefix;
			// segment-bound fare bases come back through the out array instead.
			result.EnforcedFarebasis = GetEnforcedFarebasises(command, out farebasisesOnSegments, out isManual);
			result.FarebasisesOnSegments = farebasisesOnSegments;
			if (isManual)
				result.FareType |= EVDEFEN.Travel.DataFabric.FareTypeEnum.IsManual;

			result.ForcePaxType = ForcePaxTypeRegex().IsMatch(command);

			result.InflictedCarrier = GetCarrier(command);

			// A markup, either endorsement and a manual fare basis each mark the fare as manual.
			FillMarkup(command, result, currency);
			if (result.Markup != null)
				result.FareType |= EVDEFEN.Travel.DataFabric.FareTypeEnum.IsManual;

			result.HemisphereCode = GetHemisphere(command);
			result.JourneyCode = GetJourney(command);

			result.PaxIndexes = CollectPaxIndexes(command);
			result.SegmentIndexes = CollectSegmentIndexes(command);

			result.EndorsementAddition = GetEndorsement(command);
			if (!String.IsNullOrWhiteSpace(result.EndorsementAddition))
				result.FareType |= EVDEFEN.Travel.DataFabric.FareTypeEnum.IsManual;

			result.EndorsementOverride = GetEndorsementOverride(command);
			if (!String.IsNullOrWhiteSpace(result.EndorsementOverride))
				result.FareType |= EVDEFEN.Travel.DataFabric.FareTypeEnum.IsManual;

			FillTourcode(command, result);

			if (ProhibitRestrictedFaresRegex().IsMatch(command))
				result.ProhibitRestrictedFares = true;

			if (ProhibitNonRefundableFaresRegex().IsMatch(command))
				result.ProhibitNonRefundableFareTypes = true;

			if (ProhibitNonChangeableFaresRegex().IsMatch(command))
				result.ProhibitNonChangeableFareTypes = true;

			// Only the first penalty token counts; WPMPR-100 gives Refundable with "100", and
			// WPMP-N gives Noop with "N".
			Match match = ProhibitFarePenaltyRegex().Match(command);
			if (match.Success)
			{
				result.ProhibitFarePenalty = new EVDEFEN.Travel.DataFabric.ProhibitFarePenaltyDescriptor(
					match.Groups["changable"].Success ? EVDEFEN.Travel.DataFabric.ProhibitFarePenaltyTypeEnum.Changeable : (match.Groups["refundable"].Success ? EVDEFEN.Travel.DataFabric.ProhibitFarePenaltyTypeEnum.Refundable : EVDEFEN.Travel.DataFabric.ProhibitFarePenaltyTypeEnum.Noop),
					match.Groups["non"].Success ? "N" : match.Groups["penalty"].Value
				);
			}

			result.RoundTheWorld = GetRoundTheWorld(command);

			result.TaxExempts = GetTaxExempts(command);

			return result;
		}

		/// <summary>
		/// Splits the first TE- list on slashes, so TE-AB/CD gives ["AB","CD"]; returns null when
		/// there is no such token.
		/// </summary>
		private static string[]? GetTaxExempts(string command)
		{
			var match = TaxExemptsRegex().Match(command);
			return match.Success ? match.Groups["codes"].Value.Split('/') : null;
		}

		/// <summary>
		/// Pax indexes stay as N-token strings such as "1.1"; the array is empty when the command
		/// has no N token.
		/// </summary>
		public string[]? PaxIndexes { get; protected set; }
		public int[]? SegmentIndexes { get; set; }




		/// <summary>
		/// Reads only the first stand-alone S token that ends in an asterisk followed by a
		/// terminator, so WPS1-3* gives [1,2,3]; with no such token the result is an empty array.
		/// </summary>
		private static int[] CollectSegmentIndexes(string command)
		{
			if (String.IsNullOrWhiteSpace(command))
				return null;

			List<int> indexes = new List<int>();

			var match = SegmentIndexesRegex().Match(command);
			if (match.Groups["segments"].Success)
			{
				for (int n = 0; n < match.Groups["segments"].Captures.Count; n++)
				{
					String segs = match.Groups["segments"].Captures[n].Value;
					if (String.IsNullOrWhiteSpace(segs))
						continue;

					// GetSegments returns null for a part like 1-2-3, and that part is then
					// skipped.
					var ss = GetSegments(segs);
					if (ss != null)
					{
						indexes.AddRange(ss);
					}
				}
			}
			return indexes.ToArray();
		}

		private static string[] CollectPaxIndexes(string command)
		{
			if (String.IsNullOrWhiteSpace(command))
				return null;

			var indexesPax = PaxIndexesRegex().Match(command);
			return indexesPax.Success ? indexesPax.Groups["value"].Captures.Select(x => x.Value).ToArray() : Array.Empty<string>();
		}

		private static string GetEndorsement(string command)
		{
			if (String.IsNullOrWhiteSpace(command))
				return null;

			var match = EndoRegex().Match(command);

			return match.Success ? match.Groups["value"].Value : null;
		}
		private static string GetEndorsementOverride(string command)
		{
			if (String.IsNullOrWhiteSpace(command))
				return null;

			var match = EndoOverrideRegex().Match(command);

			return match.Success ? match.Groups["value"].Value : null;
		}

		private static void FillTourcode(string command, CommandParser result)
		{
			if (String.IsNullOrWhiteSpace(command))
				return;

			// Both properties are written on every call, so a command without a tour code leaves
			// them null.
			var match = TourcodeRegex().Match(command);
			result.TourCodeType = match.Success ? match.Groups["type"].Value : null;
			result.ForcedTourCode = match.Success ? match.Groups["value"].Value : null;
		}

		private static EVDEFEN.Travel.DataFabric.HemisphereCodeEnum? GetHemisphere(string command)
		{
			if (String.IsNullOrWhiteSpace(command))
				return null;

			var match = HemisphereRegex().Match(command);

			// The single digit is cast straight to the enum, so H2 gives the member with value 2.
			return match.Success ? (EVDEFEN.Travel.DataFabric.HemisphereCodeEnum)Byte.Parse(match.Groups["value"].Value) : null;
		}

		private static EVDEFEN.Travel.DataFabric.JourneyCodeEnum? GetJourney(string command)
		{
			if (String.IsNullOrWhiteSpace(command))
				return null;

			var match = JourneyRegex().Match(command);

			return match.Success ? (EVDEFEN.Travel.DataFabric.JourneyCodeEnum)Byte.Parse(match.Groups["value"].Value) : null;
		}

		private static void FillMarkup(string command, CommandParser commandParser, string currency)
		{
			if (String.IsNullOrWhiteSpace(command))
				return;

			var match = MarkupRegex().Match(command);
			// PU*25.5/XYZ gives amount "25.5" in the command's currency and designator "XYZ"; the
			// currency can be null when the itinerary had none.
			commandParser.Markup = match.Success ? new BrivoLio.MoneyValue(match.Groups["value"].Value, currency) : null;

			commandParser.MarkupTicketDesignator = match.Success && match.Groups["designator"].Success ? match.Groups["designator"].Value : null;
		}

		private static string GetCarrier(string command)
		{
			if (String.IsNullOrWhiteSpace(command))
				return null;

			var match = CarrierRegex().Match(command);

			return match.Success ? match.Groups["carrier"].Value : null;
		}


		private static String[] GetAccountCodes(String command, out bool accountCodesForced)
		{
			accountCodesForced = false;
			if (String.IsNullOrWhiteSpace(command))
				return null;

			// Set even when no account code is found, since it looks only for the XC token.
			accountCodesForced = ForcedCodesRegex().IsMatch(command);

			MatchCollection matches = AccountCodesRegex().Matches(command);
			List<String> codes = new List<String>();

			foreach (Match m in matches)
			{
				if (m.Success)
				{
					// Every AC* token counts, so WPAC*ABC$AC*DEF yields both "ABC" and "DEF".
					codes.AddRange(m.Groups["Code"].Captures.Select(c => c.Value));
				}
			}

			if (codes.Count > 0)
				return codes.ToArray();

			// An AC* that the pattern could not read is logged as a warning, and the parse goes on
			// with no account codes.
			if (command.IndexOf("AC*", StringComparison.Ordinal) >= 0)
				Serilog.Log.ForContext(typeof(CommandParser)).Warning("Cannot parse PQ input command for Account codes: {Text}", command);
			return null;
		}

		private static string GetCommission(string command)
		{
			if (String.IsNullOrEmpty(command))
				return null;

			var match = CommissionCodesRegex().Match(command);

			if (match.Success)
			{
				// KP10 gives "10%" and K25.50 gives "25.50"; the amount allows up to four whole
				// digits and two decimals.
				return match.Groups["Percent"].Success ? match.Groups["Amount"].Value + "%" : match.Groups["Amount"].Value;
			}

			return null;
		}

		private static String[] GetCorporateCodes(String command, out bool corporateCodesForced)
		{
			corporateCodesForced = false;
			if (String.IsNullOrWhiteSpace(command))
				return null;

			corporateCodesForced = ForcedCodesRegex().IsMatch(command);

			var matches = CorporateCodesRegex().Match(command);
			if (matches.Success)
			{
				// Only the first corporate-code token is used; its code is three letters followed
				// by two digits.
				return matches.Groups["Code"].Captures.OfType<Capture>().Select(c => c.Value).ToArray();
			}
			return null;
		}

		/// <summary>
		/// Returns a brand code only when it reaches a brand token without a segment prefix. That
		/// return leaves the out array null, even if segment-bound brands came earlier. Otherwise
		/// it returns null and passes segment-bound brands through the out array.
		/// </summary>
		public static String GetBrands(String command, out EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments[]? brands)
		{
			brands = null;
			if (String.IsNullOrWhiteSpace(command))
				return null;

			var matches = BrandRegex().Matches(command);
			var crvalues = new List<EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments>();
			foreach (Match m in matches)
			{
				if (m.Groups["segments"].Success)
				{
					for (int i = 0; i < m.Groups["segments"].Captures.Count; i++)
					{
						var code = m.Groups["Code"].Captures[i].Value;
						String segs = m.Groups["segments"].Captures[i].Value;
						if (String.IsNullOrWhiteSpace(segs))
							continue;

						var ss = GetSegments(segs);
						if (ss != null)
						{
							// Segment numbers are sorted, so S3/1*BRAB stores [1,3].
							crvalues.Add(new EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments(code, ss.OrderBy(x => x).ToArray()));
						}
					}
				}
				else
				{
					var code = m.Groups["Code"].Value;
					return code;
				}
			}

			// Stand-alone S tokens add an entry with a null code for segments not yet branded;
			// WPS1/2*BRAB$S1-4 first gives AB on [1,2], then S1-4 adds null on [3,4].
			if (crvalues.Count > 0)
			{
				var smatches = SegmentRegex().Matches(command);
				foreach (Match m in smatches)
				{
					if (!m.Groups["segments"].Success)
						continue;

					var segs = m.Groups["segments"].Value;
					if (String.IsNullOrWhiteSpace(segs))
						continue;

					// A list with more than one dash is ignored, a single dash is an inclusive
					// range, and otherwise the list is split on slashes, dropping empty parts that
					// TryParse rejects.
					var parts = segs.Split('-');
					if (parts.Length > 2)
						continue;

					var segnums = new List<int>();
					if (parts.Length == 2)
					{
						for (int i = int.Parse(parts[0]); i <= int.Parse(parts[1]); i++)
						{
							if (crvalues.All(x => x.SegmentNumbers.All(y => y != i)))
								segnums.Add(i);
						}
					}
					else
					{
						parts = segs.Split('/');
						foreach (var s in parts)
						{
							int v;
							if (Int32.TryParse(s, out v) && crvalues.All(x => x.SegmentNumbers.All(y => y != v)))
								segnums.Add(v);
						}
					}
					if (segnums.Count > 0)
						crvalues.Add(new EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments(null, segnums.OrderBy(x => x).ToArray()));
				}

				brands = crvalues.ToArray();
			}

			return null;
		}

		/// <summary>
		/// Expands a segment list, so "1-3/5" becomes [1,2,3,5]. Returns null when a part has two
		/// dashes, and a reversed range like 3-1 adds nothing. A digit run beyond int range makes
		/// int.Parse throw.
		/// </summary>
		private static IEnumerable<int> GetSegments(string segmentString)
		{
			var result = new List<int>();
			var parts = segmentString.Split('/');
			foreach (var part in parts)
			{
				var itemparts = part.Split('-');
				if (itemparts.Length > 2)
					return null;
				else if (itemparts.Length == 2)
				{
					for (int i = int.Parse(itemparts[0]); i <= int.Parse(itemparts[1]); i++)
					{
						result.Add(i);
					}
				}
				else
				{
					result.Add(int.Parse(part));
				}
			}

			return result;
		}

		/// <summary>
		/// Kind Q, a DP discount or a designator marks the pricing as manual, but a bare ZZ does
		/// not. A match without a segment prefix returns its code at once, so WPQABC returns "ABC"
		/// with isManual true. Segment-bound matches fill the out array, and the method then
		/// returns null.
		/// </summary>
		private static string GetEnforcedFarebasises(string command, out EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments[]? farebases, out bool isManual)
		{
			farebases = null;
			isManual = false;

			if (String.IsNullOrWhiteSpace(command))
				return null;

			var matches = FareBasisRegex().Matches(command);
			if (matches.Count > 0)
			{
				List<EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments> result = new List<EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments>();
				foreach (Match m in matches)
				{
					if (!m.Success)
						continue;

					if (m.Groups["kind"].Value == "Q")
						isManual = true;

					//even if fb was typed with /DP0
					if (m.Groups["discountpercent"].Success)
					{
						isManual = true;
					}

					if (m.Groups["designator"].Success)
						isManual = true;

					if (m.Groups["segments"].Success)
					{
						for (int i = 0; i < m.Groups["segments"].Captures.Count; i++)
						{
							// A segment-bound match may have no code, as in S1*ZZ, and then stores
							// a null code.
							var code = m.Groups["Code"].Captures.Count > i ? m.Groups["Code"].Captures[i].Value : null;
							String segs = m.Groups["segments"].Captures[i].Value;
							if (String.IsNullOrWhiteSpace(segs))
								continue;

							var ss = GetSegments(segs);
							if (ss != null)
							{
								result.Add(new EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments(code, ss.OrderBy(x => x).ToArray()));
							}
						}
					}
					else
					{
						var code = m.Groups["Code"].Value;
						return code;
					}
				}

				// Stand-alone segment tokens are merged only when at least one segment-bound fare
				// basis exists.
				if (result.Count == 0)
					return null;

				var smatches = SegmentRegex().Matches(command);
				foreach (Match m in smatches)
				{
					if (!m.Groups["segments"].Success)
						continue;

					var segs = m.Groups["segments"].Value;
					if (String.IsNullOrWhiteSpace(segs))
						continue;

					var parts = segs.Split('-');
					if (parts.Length > 2)
						continue;

					var segnums = new List<int>();
					if (parts.Length == 2)
					{
						for (int i = int.Parse(parts[0]); i <= int.Parse(parts[1]); i++)
						{
							if (result.All(x => x.SegmentNumbers.All(y => y != i)))
								segnums.Add(i);
						}
					}
					else
					{
						parts = segs.Split('/');
						foreach (var s in parts)
						{
							int v;
							if (Int32.TryParse(s, out v) && result.All(x => x.SegmentNumbers.All(y => y != v)))
								segnums.Add(v);
						}
					}
					if (segnums.Count > 0)
						result.Add(new EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments(null, segnums.OrderBy(x => x).ToArray()));
				}

				if (result.Count > 0)
				{
					farebases = result.ToArray();
				}
			}
			return null;
		}


		/// <summary>
		/// Returns the result for the first match that carries PV or PL: both give All, PV alone
		/// gives Private, PL alone gives Published, so WPPL gives Published.
		/// </summary>
		public static EVDEFEN.Travel.DataFabric.FareTypeEnum? GetFareType(string command)
		{
			if (String.IsNullOrWhiteSpace(command))
				return null;

			var matches = FareTypeRegex().Matches(command);
			if (matches.Count > 0)
			{
				foreach (Match m in matches)
				{
					if (!m.Success)
						continue;

					if (m.Groups["private"].Success && m.Groups["published"].Success)
						return EVDEFEN.Travel.DataFabric.FareTypeEnum.All;
					if (m.Groups["private"].Success)
						return EVDEFEN.Travel.DataFabric.FareTypeEnum.Private;
					if (m.Groups["published"].Success)
						return EVDEFEN.Travel.DataFabric.FareTypeEnum.Published;
				}
			}
			return null;
		}

		/// <summary>
		/// Has no blank check; Parse calls it only after rejecting blank commands.
		/// </summary>
		private static bool GetRoundTheWorld(string command)
		{
			var matches = RegexRoundTheWorld().Match(command);

			return matches.Success;
		}

	}
}
