using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Tickets.Data;

namespace EVDEFEN.Travel.Services.Tickets
{
	public static class TicketService
	{
		/// <summary>
		/// The errors that the "Issue ticket" step reports and the ticketing error condition can
		/// match (every one but NoError); the step reports the same ones for every system and scheme
		/// type.
		/// </summary>
		public static IList<TicketingError> GetTicketingErrors(GdsEnum gds, string schemeTypeName) =>
			Enum.GetValues<EVDEFEN.Travel.Processor.Actions.ExtIssueTicketError>()
				.Where(n => n != EVDEFEN.Travel.Processor.Actions.ExtIssueTicketError.NoError)
				.Select(n => new TicketingError { Value = n, Text = EVDEFEN.Travel.Processor.Actions.ExtIssueTicketErrorHelper.ToHumanString(n) })
				.ToList();

		/// <summary>
		/// The ticket numbers whose stored ticket belongs to another system than gds; numbers with
		/// no stored ticket, or none of a known system, pass.
		/// </summary>
		public static async Task<string[]> CheckGdsTypeAsync(IEnumerable<string> ticketNoList, GdsEnum gds, DataContext context, CancellationToken ct)
		{
			var result = new List<string>();
			foreach (var ticketNo in ticketNoList ?? Enumerable.Empty<string>())
			{
				var ticket = await GdsTicket.GetTicketAsync(ticketNo, context, ct).ConfigureAwait(false);
				if (ticket?.Gds != null && ticket.Gds != gds)
					result.Add(ticketNo);
			}
			return result.ToArray();
		}

		/// <summary>
		/// The ids of the unused tickets whose booking the price optimizer has worked on (has
		/// optimization data).
		/// </summary>
		public static IList<string> GetOptimizedTickets(IEnumerable<UnusedTicket> tickets, DataContext context)
		{
			var list = tickets?.Where(n => !string.IsNullOrEmpty(n.GdsBookingId)).ToList() ?? new List<UnusedTicket>();
			var bookingIds = list.Select(n => n.GdsBookingId).Distinct().ToList();
			if (bookingIds.Count == 0)
				return new List<string>();

			var names = bookingIds.Select((n, i) => "@b" + i).ToList();
			using var cmd = DatabaseHelper.GetDbConnection(context).Command($"select distinct GdsBookingId from GdsOptimization where GdsBookingId in ({string.Join(", ", names)})");
			foreach (var (name, value) in names.Zip(bookingIds))
				cmd.Parameter(name, value);
			var optimized = new HashSet<string>();
			using (var reader = cmd.ExecuteReader())
				while (reader.Read())
					optimized.Add(reader.GetString(0));
			return list.Where(n => optimized.Contains(n.GdsBookingId)).Select(n => n.Id).ToList();
		}

		/// <summary>
		/// Loads the ticket by its number; a ticket that cannot be loaded throws.
		/// </summary>
		public static async Task<GdsTicket> GetAsync(string ticketNo, DataContext context, CancellationToken ct)
		{
			var ticket = await GdsTicket.GetTicketAsync(ticketNo, context, ct).ConfigureAwait(false);
			return ticket ?? throw new Exception($"Unable to get ticket \"{ticketNo}\".");
		}

		/// <summary>
		/// Finds the stored ticket summary by number, skipping summaries deleted from the PNR; null
		/// when there is none.
		/// </summary>
		public static async Task<GdsTicketTiny> FindDetailsAsync(string ticketNo, DataContext context, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>
			{
				new("TicketNo", ticketNo, BackendParameterCompareEnum.EQ)
			};
			var tickets = await ObjectFabric.SearchObjectsAsync<GdsTicketTiny>(searchParameters, context, false, ct).ConfigureAwait(false);
			return tickets.FirstOrDefault(n => !n.IsDeletedFromPnr);
		}

		/// <summary>The synchronous form of <see cref="GetAsync"/>.</summary>
		public static GdsTicket Get(string ticketNo, DataContext context) =>
			GetAsync(ticketNo, context, default).GetAwaiter().GetResult();

		/// <summary>The synchronous form of <see cref="FindDetailsAsync"/>.</summary>
		public static GdsTicketTiny FindDetails(string ticketNo, DataContext context) =>
			FindDetailsAsync(ticketNo, context, default).GetAwaiter().GetResult();

		/// <summary>
		/// The fare basis search a ticket starts with: its first coupon that has a fare basis (its
		/// carrier, or else the ticket's, its departure, the next coupon's departure or else the
		/// booking's destination as arrival), and the ticket's issue date.
		/// </summary>
		public static FarebasisFilter GetFarebasisFilter(DataContext context, IList<GdsTicketCoupon> coupons, DateTime? issuedDate, string carrierCode, string destinationCode)
		{
			var index = coupons.ToList().FindIndex(n => !string.IsNullOrEmpty(n.FareBasis));
			if (index < 0) return new FarebasisFilter { Issue = issuedDate, Carrier = carrierCode };
			var coupon = coupons[index];
			return new FarebasisFilter
			{
				Issue = issuedDate,
				Carrier = coupon.CarrierCode ?? carrierCode,
				From = coupon.DepartureCode,
				To = coupon.ArrivalCode ?? (index + 1 < coupons.Count ? coupons[index + 1].DepartureCode : destinationCode),
				Departure = coupon.DepartureDateTime,
				FarebaseCode = coupon.FareBasis
			};
		}

		/// <summary>
		/// The ticket summaries of a booking, ordered by ticket number.
		/// </summary>
		public static async Task<IList<GdsTicketTiny>> GetBookingTicketsAsync(string bookingId, DataContext context, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>
			{
				new("GdsBookingId", bookingId, BackendParameterCompareEnum.EQ),
				new("TicketNo", "ASC", BackendParameterCompareEnum.Order)
			};
			var tickets = await ObjectFabric.SearchObjectsAsync<GdsTicketTiny>(searchParameters, context, false, ct).ConfigureAwait(false);
			return tickets.ToList();
		}

		/// <summary>
		/// One item per ticket tax, in the ticket's order. The parts of a tax are its detail lines
		/// summed per origin airport (or country when no airport is given); a tax without detail
		/// lines has itself as its only part.
		/// </summary>
		public static List<TicketDetailedTax> GetTicketTaxes_v2(GdsTicket ticket, DataContext context)
		{
			var result = new List<TicketDetailedTax>();
			foreach (var tax in ticket?.Taxes ?? new List<GdsTax>())
			{
				var parts = new Dictionary<string, MoneyValue>();
				if (tax.TaxDetails is { Length: > 0 })
				{
					foreach (var detail in tax.TaxDetails)
					{
						var key = detail.OriginAirport.IsNullOrWhiteSpace() ? detail.CountryCode ?? "" : detail.OriginAirport;
						parts[key] = parts.TryGetValue(key, out var sum) ? sum + detail.Amount : detail.Amount;
					}
				}
				else
				{
					parts[tax.TaxCode ?? ""] = tax.Amount;
				}

				result.Add(new TicketDetailedTax { TaxCode = tax.TaxCode, Amount = tax.Amount, Taxes = parts });
			}
			return result;
		}
	}
}
