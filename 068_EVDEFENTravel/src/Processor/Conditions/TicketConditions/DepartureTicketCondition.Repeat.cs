/*
 * Ticket-level departure check. The departure is taken from the ticket's first coupon, and the
 * ticket passes when that code equals a configured three-letter city code or lies in a configured
 * two-letter country. Both OnIsAcceptAsync overloads lead to CheckTicket. The tiny-ticket one
 * first loads the full ticket and rejects it when none is found. OnCheckAsync requires at least
 * one code and accepts only lengths two and three.
 */
using System;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class DepartureTicketCondition : TicketCondition
	{
		public override string DisplayName
		{
			get
			{
				// One code reads "Departure is X", several are comma-joined, and none give a
				// generic label. For example, codes MOW and DE show "Departure is one of MOW, DE".
				string[] codes = this.GetCodes();
				if (codes.Length == 1)
					return "Departure is " + codes[0];
				else if (codes.Length > 1)
					return "Departure is one of " + string.Join(", ", codes);
				else
					return "Departure city/country";
			}
		}

		public override bool HasProperties => true;

		[BelbeRix.Similar.Similar]
		public string Codes { get; set; }

		protected override System.Threading.Tasks.Task OnCheckAsync(BrivoLio.DataContext context, EVDEFEN.Processor.WF.CheckData checkData, System.Threading.CancellationToken ct)
		{
			// The two tests are independent and can each add an error. A single code "MOWX" passes
			// the first test and fails the second.
			if (this.GetCodes().Length == 0)
				this.Error.AddError("At least one city code or country code must be specified to check.");

			if (this.GetCodes().Any(x => x.Length == 1 || x.Length > 3))
				this.Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");

			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(BrivoLio.GdsEnum gds, EVDEFEN.Travel.DataFabric.GdsTicket tkt, BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			return System.Threading.Tasks.Task.FromResult(this.CheckTicket(context, tkt));
		}

		protected override async System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(BrivoLio.GdsEnum gds, EVDEFEN.Travel.DataFabric.GdsTicketTiny ticketTiny, BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			if (ticket is null)
			{
				// A missing ticket is logged by display number with NoData and is rejected. No
				// sync state is tested on this path.
				History.HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.DisplayTicketNo, BrivoLio.SyncStateEnum.NoData, null);
				return this.False;
			}

			return this.CheckTicket(context, ticket);
		}

		private EVDEFEN.Processor.ConditionResultEx CheckTicket(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsTicket ticket)
		{
			// Only the first coupon defines the departure. A ticket with no coupons has no code,
			// so it is logged and rejected.
			string? depCode = ticket.Coupons.FirstOrDefault()?.DepartureCode;
			if (depCode is null)
			{
				History.HistoryItemDepartureTicketConditionNoPlaceCode.Record(context, this, ticket.DisplayTicketNo);
				return this.False;
			}

			string[] codes = this.GetCodes();

			string[] placeCodes = codes.Where(x => x.Length == 3).ToArray();
			if (placeCodes.Length > 0 && placeCodes.Any(x => x == depCode))
				return this.True;

			string[] countryCodes = codes.Where(x => x.Length == 2).ToArray();
			// PlaceCodeComparer is tried for city codes; with only city codes configured it decides.
			if (placeCodes.Any(x => EVDEFEN.Travel.DataFabric.Comparer.PlaceCodeComparer.Default.Equals(context, depCode, x)))
				return this.True;
			if (countryCodes.Length == 0)
			{
				return this.False;
			}
			else
			{
				// The first coupon is read again to resolve the departure place, which is needed
				// only for the country-code test.
				var departure = ticket.Coupons.FirstOrDefault()?.GetDeparturePlace(context);
				if (departure is null)
				{
					History.HistoryItemDepartureTicketConditionNoPlace.Record(context, this, ticket.DisplayTicketNo, depCode);
					return this.False;
				}

				return this.TrueFalse(countryCodes.Any(x => departure.CountryCode == x));
			}
		}

		private string[] GetCodes()
		{
			return this.Codes?.Split(BelbeRix.StringExtender.OneLineSplitters, System.StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
		}
	}
}
