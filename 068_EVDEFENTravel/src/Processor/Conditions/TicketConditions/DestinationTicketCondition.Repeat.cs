/*
 * Accepts a ticket by where its route ends. RouteDescriptor.CalculateAsync derives a destination
 * code from all coupons. That code is matched against configured three-letter city codes, and,
 * through the place found for it, against two-letter country codes. The tiny-ticket overload loads
 * the full ticket first and rejects when none is found, while the full-ticket overload goes
 * straight to CheckTicketAsync. OnCheckAsync requires at least one code of length two or three.
 */
using System;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class DestinationTicketCondition : TicketCondition
	{
		public override string DisplayName
		{
			get
			{
				string[] codes = this.GetCodes();
				if (codes.Length == 1)
					return "Destination is " + codes[0];
				else
					if (codes.Length > 1)
						return "Destination is one of " + string.Join(", ", codes);
					else
						return "Destination city/country";
			}
		}

		public override bool HasProperties => true;

		[BelbeRix.Similar.Similar]
		public string Codes { get; set; }

		protected override System.Threading.Tasks.Task OnCheckAsync(BrivoLio.DataContext context, EVDEFEN.Processor.WF.CheckData checkData, System.Threading.CancellationToken ct)
		{
			if (this.GetCodes().Length == 0)
				this.Error.AddError("At least one city code or country code must be specified to check.");

			// CheckTicketAsync matches only lengths three and two, so a code of any other length
			// would pass neither test without notice. This check reports such codes as errors.
			if (this.GetCodes().Any(x => x.Length == 1 || x.Length > 3))
				this.Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");

			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(BrivoLio.GdsEnum gds, EVDEFEN.Travel.DataFabric.GdsTicket tkt, BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			return this.CheckTicketAsync(context, tkt, ct);
		}

		protected override async System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(BrivoLio.GdsEnum gds, EVDEFEN.Travel.DataFabric.GdsTicketTiny ticketTiny, BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			if (ticket is null)
			{
				History.HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.DisplayTicketNo, BrivoLio.SyncStateEnum.NoData, null);
				return this.False;
			}

			return await this.CheckTicketAsync(context, ticket, ct).ConfigureAwait(false);
		}

		private async System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> CheckTicketAsync(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsTicket ticket, System.Threading.CancellationToken ct)
		{
			// The destination comes from the whole coupon list, not from one coupon. A null route
			// or null destination code is logged and rejects the ticket.
			var route = await EVDEFEN.Travel.DataFabric.RouteDescriptor.CalculateAsync(context, ticket.Coupons, ct, true).ConfigureAwait(false);
			string? destCode = route?.DestinationCode;
			if (destCode is null)
			{
				History.HistoryItemDestinationTicketConditionNoPlaceCode.Record(context, this, ticket.DisplayTicketNo);
				return this.False;
			}

			string[] codes = this.GetCodes();

			// Exact equality is tried before the context-aware comparer. Example: with codes PAR
			// and DE, destination PAR is accepted here. Destination MUC goes on to the country
			// test unless the comparer equates it with PAR.
			string[] placeCodes = codes.Where(x => x.Length == 3).ToArray();
			if (placeCodes.Length > 0 && placeCodes.Any(x => x == destCode))
				return this.True;

			string[] countryCodes = codes.Where(x => x.Length == 2).ToArray();
			// PlaceCodeComparer can still accept the ticket; without country codes nothing else can.
			if (placeCodes.Any(x => EVDEFEN.Travel.DataFabric.Comparer.PlaceCodeComparer.Default.Equals(context, destCode, x)))
				return this.True;
			if (countryCodes.Length == 0)
			{
				return this.False;
			}

			// The place is found or created from the destination code only when country codes are
			// configured. If none comes back, the miss is logged with the code and the ticket is
			// rejected.
			var destination = await EVDEFEN.Travel.DataFabric.Place.FindOrCreatePlaceByIataCodeAsync(destCode, 'A', context, ct).ConfigureAwait(false);
			if (destination is null)
			{
				History.HistoryItemDestinationTicketConditionNoPlace.Record(context, this, ticket.DisplayTicketNo, destCode);
				return this.False;
			}

			return this.TrueFalse(countryCodes.Any(x => destination.CountryCode == x));
		}

		private string[] GetCodes()
		{
			return this.Codes?.Split(StringExtender.OneLineSplitters, System.StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
		}
	}
}
