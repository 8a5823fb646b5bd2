/*
 * Holds the cost figures of one ticket with its passenger and segment references. It is built from
 * a GDS ticketed value or parsed back from the text ToString writes. GetTicketCosts makes one
 * entry per ticket number. Parse reads the same bracketed layout with a lazily built shared regex
 * and leaves a field unset when its group is missing. Segments are sorted both when written and
 * when parsed, and the ticket date is written in "u" format and read back in that format first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
	public class TicketCosts
	{
		private TicketCosts()
		{
			// Used only by Parse. Starting with an empty array keeps ToString's OrderBy away from
			// null when the segments group is missing.
			SegTattoos = Array.Empty<string>();
		}

		public TicketCosts(DateTime? ticketDate, string ticketNo, string issuingCarrier, string paxType, string paxTattoo, string[] segTattoos, string pcc, string issuerCode, MoneyValue total, MoneyValue baseFare, MoneyValue equivFare, MoneyValue taxes)
		{
			TicketNo = ticketNo;
			IssuingCarrier = issuingCarrier;
			PaxType = paxType;
			PaxTattoo = paxTattoo;
			SegTattoos = segTattoos;
			PCC = pcc;
			IssuerCode = issuerCode;
			Total = total;
			BaseFare = baseFare;
			EquivFare = equivFare;
			Taxes = taxes;
			// Only the date part is kept, so the time of issue is dropped.
			TicketDate = ticketDate?.Date;
		}

		public static TicketCosts[] GetTicketCosts(GdsTicketedValue ticketedValue, GdsFlightSegment[] flightSegments)
		{
			var list = new List<TicketCosts>();

			for (var i = 0; i < ticketedValue.TicketNumbers.Length; i++)
			{
				// IsActual does not depend on i, so a non-actual value yields an empty array.
				if (!ticketedValue.IsActual) continue;

				var tktNo = ticketedValue.TicketNumbers[i];
				// When the counts are equal, tickets and passengers pair one to one. Otherwise
				// indexes cycle, so 4 tickets with 2 pax indexes get indexes 0, 1, 0, 1.
				var tattoo = ticketedValue.PaxIndexes.Length == ticketedValue.TicketNumbers.Length
					? ticketedValue.PaxIndexes[i]
					: ticketedValue.PaxIndexes[i % ticketedValue.PaxIndexes.Length];

				// Every ticket gets the same segment list, split from the comma-separated tattoo
				// string, and Signature is stored as IssuerCode.
				var txk = new TicketCosts(
					ticketedValue.Created,
					tktNo,
					ticketedValue.CarrierCode, 
					ticketedValue.PaxType,
					tattoo,
					FlightSegmentDescriptorHelper.GetSegmentTattooString(ticketedValue.FlightSegmentValuedDescriptors, flightSegments).Split(','),
					ticketedValue.PCC,
					ticketedValue.Signature,
					ticketedValue.Total,
					ticketedValue.BaseFare,
					ticketedValue.EquivFare,
					ticketedValue.Tax
				);
				list.Add(txk);
			}
			return list.ToArray();
		}

		public DateTime? TicketDate { get; private set; }
		public string TicketNo { get; private set; }
		public string IssuingCarrier { get; private set; }
		public string PaxType { get; private set; }
		public string PaxTattoo { get; private set; }
		public string[] SegTattoos { get; private set; }
		public string PCC { get; private set; }
		public string IssuerCode { get; private set; }
		/// <summary>
		/// Total paid amount
		/// </summary>
		public MoneyValue Total { get; private set; }
		/// <summary>
		/// Base fare
		/// </summary>
		public MoneyValue BaseFare { get; private set; }
		/// <summary>
		/// Equivalent fare (for exact collection) + taxes
		/// </summary>
		public MoneyValue EquivFare { get; private set; }
		/// <summary>
		/// Sum of taxes and fees
		/// </summary>
		public MoneyValue Taxes { get; private set; }


		/// <summary>
		/// The layout is
		/// ticket(pax)(segments)(paxtype)(carrier)(issuer)(pcc):base(equiv)+tax=total(date), which
		/// is the form Parse reads. Segments sort as strings, so "10" comes before "2".
		/// </summary>
		public override string ToString()
		{
			return $"{TicketNo}({PaxTattoo})({string.Join(",", SegTattoos.OrderBy(n => n))})({PaxType})({IssuingCarrier})({IssuerCode})({PCC}):{BaseFare}({EquivFare})+{Taxes}={Total}({TicketDate:u})";

		}

		#region Parser

		/// <summary>
		/// The regex is built once on first use, under a lock with a second null check, so
		/// concurrent first callers share one instance.
		/// </summary>
		static Regex _regex;
		static object _regexLock = new object();

		static Regex Parser
		{
			get
			{
				if (_regex == null)
				{

					lock (_regexLock)
					{
						if (_regex == null)
						{
							// The ticket number must be exactly 13 digits, and the match is not
							// anchored. The issuer and PCC pair is optional as a whole, so text
							// without those two brackets still matches. The money groups accept
							// word characters, brackets and dots, and the date bracket is
							// optional.
							_regex = new Regex(@"(?<ticketno>\d{13})\((?<paxtattoo>[\w\.]+)?\)\((?<segments>[0123456789,]+)?\)\((?<paxtype>\w{3})?\)\((?<issuingcarrier>\w\w)?\)(?:\((?<issuercode>[^\(\)]+)?\)\((?<pcc>[^\(\)]+)?\))?\:(?<base>[\w\[\]\.]+)?\((?<equiv>[\w\[\]\.]+)?\)\+(?<tax>[\w\[\]\.]+)?=(?<total>[\w\[\]\.]+)?(?:\((?<ticketdate>[\w\-/ :]+)\))?",
								RegexOptions.Compiled | RegexOptions.CultureInvariant);
						}
					}
				}
				return _regex;
			}
		}

		public static TicketCosts Parse(string value)
		{
			var result = new TicketCosts();
			// Blank or non-matching input returns an empty object whose SegTattoos is an empty
			// array.
			if (!string.IsNullOrWhiteSpace(value))
			{
				var match = Parser.Match(value);
				if (match.Success)
				{
					result.TicketNo = match.Groups["ticketno"].Value;
					if (match.Groups["paxtattoo"].Success)
						result.PaxTattoo = match.Groups["paxtattoo"].Value;
					if (match.Groups["segments"].Success)
						result.SegTattoos = match.Groups["segments"].Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(n => n).ToArray();
					if (match.Groups["paxtype"].Success)
						result.PaxType = match.Groups["paxtype"].Value;
					if (match.Groups["issuingcarrier"].Success)
						result.IssuingCarrier = match.Groups["issuingcarrier"].Value;
					if (match.Groups["issuercode"].Success)
						result.IssuerCode = match.Groups["issuercode"].Value;
					if (match.Groups["pcc"].Success)
						result.PCC = match.Groups["pcc"].Value;
					if (match.Groups["base"].Success)
						result.BaseFare = MoneyValue.Parse(match.Groups["base"].Value);
					if (match.Groups["equiv"].Success)
						result.EquivFare = MoneyValue.Parse(match.Groups["equiv"].Value);
					if (match.Groups["tax"].Success)
						result.Taxes = MoneyValue.Parse(match.Groups["tax"].Value);
					if (match.Groups["total"].Success)
						result.Total = MoneyValue.Parse(match.Groups["total"].Value);

					if (match.Groups["ticketdate"].Success)
					{
						// The "u" format is tried first because ToString writes that format.
						// Otherwise a culture-dependent TryParse is used, and if both fail
						// TicketDate stays null.
						if (DateTime.TryParseExact(match.Groups["ticketdate"].Value, "u", CultureInfo.InvariantCulture,
								DateTimeStyles.None, out var dt))
							result.TicketDate = dt;
						else if (DateTime.TryParse(match.Groups["ticketdate"].Value, out dt))
							result.TicketDate = dt;
					}
				}
			}
			return result;
		}

		#endregion Parser

	}

}
