/*
 * Holds per-passenger price entries plus header data (PCC, signature, collection time, card fee
 * total) and converts them to and from a line-based text form. Entries are built from ticket cost
 * records, copied from another list, or read back by Parse. The quote-based path runs AddPQPrices,
 * which checks the quotes and sets the collection time and fee total. ToString writes the PCC,
 * Sign and Collected header lines before one line per entry, and Parse expects them in that order;
 * the string conversion operators go through these two. Query methods filter entries by passenger
 * type using the booking's passengers, and the totals sum entry amounts weighted by passenger
 * count.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>List of PaxCosts</summary>
	[Obsolete("Don't use this class", true)]
	public class PaxCostsList : List<PaxCosts>
	{
		/// <summary>
		/// Prefixes mark the header lines that ToString writes and Parse recognises, in the fixed
		/// order PCC, Sign, Collected.
		/// </summary>
		public const string PccPrefix = "PCC=";
		private const string _signPrefix = "Sign=";
		private const string _collectedPrefix = "Collected=";
		private const string _feeTotalPrefix = "FeeTotal=";

		/// <summary>Create empty list</summary>
		public PaxCostsList()
		{
			// Defaults to the current UTC time; AddPQPrices or Parse may overwrite it later.
			Collected = DateTime.UtcNow;
		}

		public PaxCostsList(DataContext context, GdsPQ[] prices, string requiredCurrencyCode, string requiredCurrencyRateSource, GdsFlightSegment[] realFlightSegments) : this()
		{
			// Takes the first non-null PCC and signature across the quotes; a null quote array
			// leaves both null.
			PCC = prices?.Select(p => p.PCC).FirstOrDefault(p => p != null);
			Signature = prices?.Select(p => p.Signature).FirstOrDefault(p => p != null);
			AddPQPrices(context, prices, requiredCurrencyCode, requiredCurrencyRateSource, realFlightSegments);
		}

		public PaxCostsList(PaxCostsList existCosts, PaxCosts[] segPaxCosts)
		{
			PCC = existCosts.PCC;
			Signature = existCosts.Signature;
			Collected = existCosts.Collected;
			FeeTotal = new MoneyValue(existCosts.FeeTotal);
			// The given entries are added as the same instances, not copied, unlike the clone
			// constructor below.
			AddRange(segPaxCosts);
		}

		/// <summary>Clone PaxCosts</summary>
		public PaxCostsList(PaxCostsList existCosts)
		{
			PCC = existCosts.PCC;
			Signature = existCosts.Signature;
			Collected = existCosts.Collected;
			FeeTotal = new MoneyValue(existCosts.FeeTotal);
			// Each entry is copied through the PaxCosts copy constructor, so changes to the copy
			// do not reach the source entries.
			foreach (var item in existCosts)
				Add(new PaxCosts(item));
		}

		public PaxCostsList(DataContext context, TicketCostsList ticketCostsList, string requiredCurrencyCode, string countryCode, string requiredCurrencyRateSource)
		{
			// Uses the latest ticket date; if every ticket date is null, or the list is empty, the
			// nullable Max is null and the current time is used.
			Collected = ticketCostsList.Max(c => c.TicketDate) ?? DateTime.UtcNow;
			var carriers = ticketCostsList.Select(tc => tc.IssuingCarrier).Distinct().ToArray();
			foreach (var carrier in carriers)
			{
				foreach (var item in ticketCostsList.Where(tc => tc.IssuingCarrier == carrier))
				{
					// PCC and signature are overwritten for each ticket, so the values of the last
					// ticket processed remain.
					PCC = item.PCC;
					Signature = item.IssuerCode;

					var segPricings = item.SegTattoos.Select(t => new PaxCosts.SegPricing(t, item.PaxType)).ToArray();
					var total = item.Total ?? MoneyValue.Empty;
					MoneyValue recalculatedTotal = null;
					// Conversion is tried only when a target currency is given, the total is not
					// empty and its currency differs from the target.
					if (!string.IsNullOrWhiteSpace(requiredCurrencyCode) && total != MoneyValue.Empty && requiredCurrencyCode != total.Currency)
					{
						var converted = false;
						try
						{
							recalculatedTotal = CurrencyRate.Convert(context, total, requiredCurrencyCode, countryCode, item.TicketDate, requiredCurrencyRateSource);
							converted = recalculatedTotal != null;
						}
						catch (InvalidCastException)
						{
						}
						// If the first attempt returned null or threw InvalidCastException, it is
						// retried with a null rate source; if that also fails, recalculatedTotal
						// stays null.
						if (!converted)
						{
							try
							{
								recalculatedTotal = CurrencyRate.Convert(context, total, requiredCurrencyCode, countryCode, item.TicketDate, null);
							}
							catch (InvalidCastException)
							{
							}
						}
					}

					var paxCosts = new PaxCosts(carrier,
								new[] { item.PaxTattoo },
								segPricings,
								total,
								item.BaseFare,
								item.EquivFare,
								item.Taxes,
								recalculatedTotal);

					// Tickets merge into an existing entry when carrier and Total match and base
					// fare, equivalent fare and taxes are weakly equal. For example, two adult
					// tickets on one carrier with identical amounts give one entry holding both
					// passenger tattoos.
					var currentCost = this.FirstOrDefault(cst => cst.IssuingCarrier == carrier && cst.Total == paxCosts.Total && cst.BaseFare.WeakEquals(paxCosts.BaseFare) && cst.EquivFare.WeakEquals(paxCosts.EquivFare) && cst.TaxesTotal.WeakEquals(paxCosts.TaxesTotal));
					if (currentCost == null)
						Add(paxCosts);
					else currentCost.AddPax(item.PaxTattoo);
				}
			}
		}

		#region Properties

		/// <summary>PCC code in GDS system where PQ was made</summary>
		public string PCC { get; set; }

		/// <summary>Signature of pricer</summary>
		public string Signature { get; set; }

		/// <summary>Date and time when costs was collected</summary>
		public DateTime Collected { get; set; }

		/// <summary>Total CC fee</summary>
		public MoneyValue FeeTotal { get; set; }

		#endregion

		/// <summary>
		/// Checks the quotes for passengers priced twice, then sets Collected and FeeTotal from
		/// them; it does not add entries to the list.
		/// </summary>
		public void AddPQPrices(DataContext context, GdsPQ[] prices, string requiredCurrencyCode, string requiredCurrencyRateSource, GdsFlightSegment[] realFlightSegments)
		{
			// A null or empty array returns before Collected or FeeTotal are touched.
			if (prices == null || prices.Length == 0) return;

			// Quotes are grouped by a string hash of their segment descriptors, so one passenger
			// may appear in quotes for different segment sets but not twice within one set.
			var allFlightSegments = prices.Select(pq => FlightSegmentDescriptorHelper.GetStringHash(pq.FlightSegmentValuedDescriptors)).Distinct().ToArray();

			foreach (var segs in allFlightSegments)
			{
				var priceArray = prices.Where(pq => FlightSegmentDescriptorHelper.GetStringHash(pq.FlightSegmentValuedDescriptors) == segs).ToArray();
				// Collects non-blank passenger indexes occurring more than once within the group.
				// For example, quotes covering "1.1","2.1" and "2.1" yield "2.1".
				var repeatedPaxIndexes = priceArray.SelectMany(pq => pq.PaxIndexes).Where(x => !string.IsNullOrWhiteSpace(x)).GroupBy(x => x).Where(g => g.Count() > 1).Select(g => g.Key).ToArray();
				if (repeatedPaxIndexes.Length > 0)
				{
					var duplicates = priceArray.Where(p => p.PaxIndexes.Any(x => repeatedPaxIndexes.Any(y => y == x))).ToArray();
					var sbError = new StringBuilder();
					sbError.Append(PluralStrings.GetPluralString("en", "passenger", repeatedPaxIndexes.Length));
					sbError.Append(" found in several pricings");
					// If any repeated index is shorter than seven characters the indexes are
					// listed as they are; otherwise passenger names are looked up in the first
					// booking in the context.
					if (repeatedPaxIndexes.Any(x => x.Length < 7))
					{ // short tattoos
						sbError.Append(": ");
						sbError.Append(string.Join(", ", repeatedPaxIndexes));
						sbError.AppendLine(".");
					}
					else
					{
						var book = context.GetObjects<GdsBooking>().FirstOrDefault();
						if (book == null)
							sbError.AppendLine(".");
						else
						{
							sbError.AppendLine(":");
							var passengers = book.GetPassengers(context, false);
							foreach (var repeatedPaxIndex in repeatedPaxIndexes)
								sbError.AppendLine(passengers.FirstOrDefault(y => y.PaxIndex == repeatedPaxIndex)?.FullName);
						}
					}
					foreach (var dup in duplicates)
						sbError.AppendLine(dup.Display(GdsPQ.DisplayFlags.Problem));

					sbError.AppendLine("Please remove incorrect pricings and restart processing.");
					// The message lists every offending quote and asks for the incorrect pricings
					// to be removed.
					throw new ApplicationException(sbError.ToString());
				}

				if (priceArray.SelectMany(pq => pq.PaxIndexes.Where(x => !string.IsNullOrWhiteSpace(x))).Count() > priceArray.SelectMany(pq => pq.PaxIndexes.Where(x => !string.IsNullOrWhiteSpace(x))).Distinct().Count())
					throw new ApplicationException("Repeatable PAXes in pricings");
			}

			// When every quote has a creation time the newest is used; otherwise the first quote
			// in SortPQs order is used, and only if it has a creation time.
			if (prices.All(pq => pq.Created != null))
			{
				var pc = prices.OrderByDescending(pq => pq.Created).First();
				if (pc.Created != null)
					Collected = pc.Created.Value;
			}
			else
			{
				var pc = GdsBooking.SortPQs(prices, false).First();
				if (pc.Created != null)
					Collected = pc.Created.Value;
			}

			// Missing fees count as MoneyValue.Empty in the sum.
			FeeTotal = prices.Sum(p => p.FeeTotal ?? MoneyValue.Empty);
		}

		/// <summary>Returns prices array with adult prices only</summary>
		/// <returns>Array of prices with adult prices</returns>
		public PaxCosts[] GetAdult(DataContext context, GdsBooking book)
		{
			const bool includeCancelled = true;
			// When no entry carries tattoos the first entry alone is returned, while GetInfant and
			// GetPaxType return an empty array in that case.
			if (this.Any(c => c.PaxTatoos.Length > 0))
			{
				var adults = book.GetPassengers(context, includeCancelled).Where(p => p.IsAdult).Select(p => p.PaxIndex).ToArray();
				// Cancelled passengers are included, and tattoos are matched with
				// PaxTattoosComparer rather than plain string equality.
				return this.Where(c => c.PaxTatoos.Any(pt => adults.Any(a => PaxTattoosComparer.Default.Equals(a, pt)))).ToArray();
			}

			return Count > 0 ? new[] { this[0] } : Array.Empty<PaxCosts>();
		}

		/// <summary>Returns prices array with infant prices only</summary>
		/// <returns>Array of prices with infant prices</returns>
		public PaxCosts[] GetInfant(DataContext context, GdsBooking book)
		{
			const bool includeCancelled = true;
			if (this.Any(c => c.PaxTatoos.Length > 0))
			{
				var infants = book.GetPassengers(context, includeCancelled).Where(p => p.IsInfant).Select(p => p.PaxIndex);
				return this.Where(c => c.PaxTatoos.Any(pt => infants.Any(a => PaxTattoosComparer.Default.Equals(a, pt)))).ToArray();
			}
			return Array.Empty<PaxCosts>();
		}

		/// <summary>Returns prices array with selected pax type only</summary>
		/// <returns>Array of prices with selected pax type</returns>
		public PaxCosts[] GetPaxType(DataContext context, GdsBooking book, string normalizedPaxType)
		{
			const bool includeCancelled = true;
			if (this.Any(c => c.PaxTatoos.Length > 0))
			{
				var paxes = book.GetPassengers(context, includeCancelled).Where(p => p.PaxType == normalizedPaxType).Select(p => p.PaxIndex);
				return this.Where(c => c.PaxTatoos.Any(pt => paxes.Any(a => PaxTattoosComparer.Default.Equals(a, pt)))).ToArray();
			}
			return Array.Empty<PaxCosts>();
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append(PccPrefix);
			sb.AppendLine(PCC);
			sb.Append(_signPrefix);
			// Line breaks in the signature become spaces so it fits on its Sign line.
			sb.AppendLine(Signature?.ReplaceAll(new[] { '\r', '\n' }, ' '));
			sb.Append(_collectedPrefix);
			sb.AppendLine(Collected.ToString("u"));
			foreach (var item in this)
				sb.AppendLine(item.ToString());
			return sb.ToString();
		}

		public string ToHumanString()
		{
			var sb = new StringBuilder("priced");
			if (!string.IsNullOrWhiteSpace(Signature)) sb.AppendFormat(" by {0}", Signature);
			if (!string.IsNullOrWhiteSpace(PCC)) sb.AppendFormat(" in {0}", PCC);
			sb.AppendFormat(" on {0:u}", Collected);
			sb.AppendLine();
			foreach (var item in this)
				sb.AppendLine(item.ToHumanString());
			return sb.ToString();
		}

		public string ToHumanString(DataContext context, GdsBooking book)
		{
			var sb = new StringBuilder("priced");
			if (!string.IsNullOrWhiteSpace(Signature)) sb.AppendFormat(" by {0}", Signature);
			if (!string.IsNullOrWhiteSpace(PCC)) sb.AppendFormat(" in {0}", PCC);
			sb.AppendFormat(" on {0:u}", Collected);
			sb.AppendLine();
			foreach (var item in this)
				sb.AppendLine(item.ToHumanString(context, book));
			return sb.ToString();
		}

		public static PaxCostsList Parse(string[] lines)
		{
			return Parse(lines, 0, lines.Length - 1);
		}

		/// <summary>
		/// Each header line is optional, but they are recognised only in the order PCC, Sign,
		/// Collected; each one matched advances startIndex.
		/// </summary>
		public static PaxCostsList Parse(string[] lines, int indexFirst, int indexLast)
		{
			var pc = new PaxCostsList();
			int startIndex = indexFirst;
			if (lines[startIndex].StartsWith(PccPrefix, StringComparison.Ordinal))
			{
				pc.PCC = lines[startIndex].Substring(PccPrefix.Length);
				startIndex++;
			}
			if (lines[startIndex].StartsWith(_signPrefix, StringComparison.Ordinal))
			{
				pc.Signature = lines[startIndex].Substring(_signPrefix.Length);
				startIndex++;
				// Lines with no '=' after the Sign line are treated as signature continuation
				// lines and joined with CRLF.
				while (!lines[startIndex].Contains("="))
				{
					pc.Signature += "\r\n" + lines[startIndex];
					startIndex++;
				}
			}
			if (lines[startIndex].StartsWith(_collectedPrefix, StringComparison.Ordinal))
			{
				// An unparsable date leaves Collected at the current time set by the constructor.
				if (DateTime.TryParseExact(lines[startIndex].Substring(_collectedPrefix.Length), "u", CultureInfo.InvariantCulture, DateTimeStyles.None, out var collected))
					pc.Collected = collected;
				startIndex++;
			}
			for (int i = startIndex; i <= indexLast; i++)
			{
				var line = lines[i];
				// Lines that PaxCosts.Parse returns null for are skipped.
				var item = PaxCosts.Parse(line);
				if (item != null)
					pc.Add(item);
			}
			return pc;
		}

		public static PaxCostsList Parse(string value)
		{
			var pc = new PaxCostsList();
			if (!string.IsNullOrWhiteSpace(value))
			{
				// Empty entries are removed, so blank lines never reach the line parser; a blank
				// value gives an empty list, whereas the implicit conversion returns null.
				var lines = value.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				pc = Parse(lines);
			}
			return pc;
		}

		public PaxCostsList Clone()
		{
			// The entries are shared with this list, unlike the copy constructor, which copies
			// each one.
			var clone = new PaxCostsList { PCC = PCC, Signature = Signature, Collected = Collected, FeeTotal = FeeTotal };
			clone.AddRange(this);
			return clone;
		}

		#region Calculated properties

		/// <summary>Total amount in PaxCosts</summary>
		public MoneyValue Total => this.Aggregate(MoneyValue.Empty, (current, item) => current + item.Total * item.PaxCount);

		/// <summary>
		/// Adds the card fee total to the passenger-weighted total.
		/// </summary>
		public MoneyValue TotalIncludeFee => Total + FeeTotal;

		/// <summary>Total amount in PaxCosts</summary>
		public MoneyValue SmartTotal => this.Sum(item => (item.RecalculatedTotal == null || item.RecalculatedTotal.IsZero ? item.Total : item.RecalculatedTotal) * item.PaxCount);
		public MoneyValue GetTotal(DataContext context, string prefferedCurrency, string countryCode, string source)
		{
			// A null currency falls back to SmartTotal; otherwise each entry is converted at the
			// Collected time.
			if (prefferedCurrency == null)
				return SmartTotal;

			return this.Sum(item => item.GetTotal(context, prefferedCurrency, countryCode, Collected, source) * item.PaxCount);
		}

		public MoneyValue GetAdultTotal(DataContext context, GdsBooking book, string prefferedCurrency, string countryCode, string source)
		{
			const bool includeCancelled = true;
			var adults = book.GetPassengers(context, includeCancelled).Where(p => p.IsAdult).Select(p => p.PaxIndex);

			var matchedPrices = this.Where(c => c.PaxTatoos.Any(pt => adults.Any(a => PaxTattoosComparer.Default.Equals(a, pt)))).ToArray();

			if (prefferedCurrency == null)
			{
				// Returns the highest single-passenger amount among adult entries, not multiplied
				// by passenger count.
				return matchedPrices.Max(item => item.RecalculatedTotal == null || item.RecalculatedTotal.IsZero ? item.Total : item.RecalculatedTotal);
			}
			return matchedPrices.Max(item => item.GetTotal(context, prefferedCurrency, countryCode, Collected, source));
		}

		public static implicit operator PaxCostsList(string value)
		{
			// A blank string converts to null rather than to an empty list.
			if (string.IsNullOrWhiteSpace(value))
				return null;

			return Parse(value);
		}

		public static explicit operator string(PaxCostsList value)
		{
			if (value == null) return null;
			return value.ToString();
		}

		/// <summary>
		/// Counts distinct tattoos across entries, skipping null arrays; a tattoo found in two
		/// entries counts once.
		/// </summary>
		public int PaxCount
			=> this.Where(pc => pc.PaxTatoos != null).SelectMany(pc => pc.PaxTatoos).Distinct().Count();

		#endregion Calculated properties
	}
}
