/*
 * Reads one Sabre ticketing line into ticket number, conjunction suffix, name or void marker,
 * office, author and a time stamp, then sets the ticket's issue, refund or void date. A date found
 * in the itinerary history wins and ends the constructor. Otherwise the yearless date and time
 * from the line are placed in the past and converted to UTC using the office's home city or the
 * context's processing time zone. EqualTicketNo compares a number against the ticket, including
 * its conjunctive range.
 */
using System;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
	public class SabreTicketingInfo
	{
		private static volatile Regex _eTicketRegex;

		/// <summary>
		/// Built once on first use by double-checked locking; the volatile field lets the unlocked
		/// first check see a fully published instance.
		/// </summary>
		private static Regex ETicketRegex
		{
			get
			{
				if (_eTicketRegex != null) return _eTicketRegex;
				lock (RegexLock)
				{
					if (_eTicketRegex != null) return _eTicketRegex;
					_eTicketRegex = new Regex("(?<TicketType>\\w{2}) (?<TicketNo>\\d+)/{0,1}(?<Conjunctive>\\d{0,})(?:-(?:\\w+)){0,1} (?:(?<Void> *\\*VOID\\*)|(?:(?<ShortLastName>[\\w ]{1,5})/(?<ShortFirstName>\\w?))) +(?:(?<PCC>\\w{4})(?<DutyCode>.)|(?<PCC>SYS))(?<Author>\\w{3}) +(?<Hours>\\d{2})(?<Minutes>\\d{2})/(?<Date>\\d{2}[A-Z]{3})", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
				}
				return _eTicketRegex;
			}
		}
	
		public SabreTicketingInfo(DataContext context, string eTicket, TravelItineraryHistoryRS travelItineraryHistoryRs)
		{
			var ticketTextMatch = ETicketRegex.Match(eTicket);
			if (ticketTextMatch.Success)
			{
				this.TicketType = ticketTextMatch.Groups["TicketType"].Value;
				this.TicketNo = ticketTextMatch.Groups["TicketNo"].Value;
				this.Conjunctive = ticketTextMatch.Groups["Conjunctive"].Value;
				if (ticketTextMatch.Groups["Void"].Success) this.IsVoid = true;
				else
				{
					this.ShortFirstName = ticketTextMatch.Groups["ShortFirstName"].Value;
					this.ShortLastName = ticketTextMatch.Groups["ShortLastName"].Value;
				}
				this.PCC = ticketTextMatch.Groups["PCC"].Value;
				this.Author = ticketTextMatch.Groups["Author"].Value;
				var hours = ticketTextMatch.Groups["Hours"].Value;
				var minutes = ticketTextMatch.Groups["Minutes"].Value;
				var date = ticketTextMatch.Groups["Date"].Value;

				// Void lines look up a void date, TR lines a refund date, and all others an issue
				// date. When the history gives no date, control falls through to the line's own
				// date, which sets RefundDate for TR and IssueDate for everything else, voids
				// included.
				if (travelItineraryHistoryRs?.HistoricalInfo != null)
				{
					if (this.IsVoid)
					{
						var historicalVoidDate = ItineraryHistoryBuilder.GetVoidDate(travelItineraryHistoryRs, TicketNo);
						if (historicalVoidDate.HasValue)
						{
							VoidDate = historicalVoidDate;
							return;
						}
					}			
					else if (this.TicketType == "TR")
					{
						var historicalRefundDate = ItineraryHistoryBuilder.GetRefundDate(travelItineraryHistoryRs, TicketNo);
						if (historicalRefundDate.HasValue)
						{
							this.RefundDate = historicalRefundDate;
							return;
						}
					}
					else
					{
						var historicalIssueDate = ItineraryHistoryBuilder.GetIssueDate(travelItineraryHistoryRs, TicketNo);
						if (historicalIssueDate.HasValue)
						{
							this.IssueDate = historicalIssueDate;
							return;
						}
					}
				}
		
				DateTime dateTime = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
				// The line's date has no year, so parsing puts it in the current year; the loop
				// then steps back a year while it is more than 24 hours ahead of
				// UnitTestHelpers.UtcNow, e.g. a late-December stamp read in early January moves
				// to the previous December.
				if (dateTime == System.Data.SqlTypes.SqlDateTime.MinValue.Value && DateTime.TryParse(date, CultureDomain.USACultureInfo, System.Globalization.DateTimeStyles.None, out dateTime))
				{
					while (dateTime.AddHours(-24) > UnitTestHelpers.UtcNow)
					{
						// sabre issue
						dateTime = dateTime.AddYears(-1);
					}
          // Hours and minutes are added as hh:mm; if they do not parse, no date is set at all.
          if (TimeSpan.TryParse($"{hours}:{minutes}", CultureDomain.UnitedKingdomCultureInfo, out var ts))
					{
						dateTime = dateTime.Add(ts);
						if (dateTime.TimeOfDay == TimeSpan.Zero)
						{
							// Need to fix Zero time
							dateTime = dateTime.AddSeconds(1);
						}
						// Only a real office code with a non-SYS author uses that office's home
						// city; a SYS office or author, or an unknown office, falls back to
						// context.ProcessingTimeZoneId.
						if (!string.IsNullOrWhiteSpace(this.PCC) && this.PCC != "SYS" && this.Author != "SYS")
						{
							var gdsOfficeInfo = GdsOfficeInfo.GetOfficeInfo(context, GdsEnum.Sabre, PCC, false);
							if (gdsOfficeInfo != null)
							{
								dateTime = gdsOfficeInfo.HomeCity(context).LocalTimeToUtc(context, dateTime);
							}
							else
							{
								dateTime = dateTime.TzToUtc(context.ProcessingTimeZoneId);
							}
						}
						else
						{
							dateTime = dateTime.TzToUtc(context.ProcessingTimeZoneId);
						}
						if (this.TicketType == "TR")
							this.RefundDate = dateTime;
						else
							this.IssueDate = dateTime;
					}
				}
			}
			else
			{
				// When the line does not match, every property stays default and IsTicketNumber is
				// false.
				Log.ForContext<SabreTicketingInfo>().Fatal("Cannot parse '{Text}'", eTicket);
			}
		}
		public string TicketType { get; private set; }
		public string TicketNo { get; private set; }
		public string Conjunctive { get; private set; }
		public string ShortFirstName { get; private set; }
		public string ShortLastName { get; private set; }
		public string PCC { get; private set; }
		public string Author { get; private set; }
		public DateTime? IssueDate { get; private set; }
		public DateTime? RefundDate { get; private set; }
		public bool IsVoid { get; private set; }
		public DateTime? VoidDate { get; private set; }

		/// <summary>
		/// True when the ticketing text was read as a ticket line (a ticket number was found);
		/// other ticketing texts, such as time limits, give false.
		/// </summary>
		public bool IsTicketNumber => !string.IsNullOrEmpty(this.TicketNo);

		/// <summary>
		/// Beyond an exact string match, a conjunctive ticket covers the following numbers up to
		/// the first one ending with Conjunctive: TicketNo 100 with Conjunctive 02 accepts 101 and
		/// 102. A non-numeric ticketNo makes long.Parse throw.
		/// </summary>
		public bool EqualTicketNo(string ticketNo)
		{
			if (ticketNo == this.TicketNo) return true;

			if (!string.IsNullOrWhiteSpace(this.Conjunctive))
			{
				var base_ = long.Parse(this.TicketNo);
				var loop = long.Parse(ticketNo);
				do
				{
					base_++;
					if (loop == base_) return true;
				} while (!base_.ToString().EndsWith(this.Conjunctive, StringComparison.Ordinal));
			}
			return false;
		}
		private static readonly object RegexLock = new();
	}
}
