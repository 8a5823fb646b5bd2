/*
 * Applies the same city and country code matching as the coupon variant to a whole ticket, taking
 * the arrival from its last coupon. Both OnIsAcceptAsync overloads funnel into CheckTicket. The
 * tiny-ticket overload first loads the full ticket, and if it cannot be found, it fails with a
 * history record.
 */
#nullable enable

using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Conditions.History;
// ReSharper disable NonLocalizedString

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class ArrivalTicketCondition : TicketCondition
	{

		public override string DisplayName
		{
			get
			{
				string[] codes = GetCodes();
				if (codes.Length == 1) return "Arrival is " + codes[0];
				else if (codes.Length > 1) return "Arrival is one of " + string.Join(", ", codes);
				else return "Arrival city/country";
			}
		}
		public override bool HasProperties
		{
			get => true;
		}

		[Similar]
		public string Codes { get; set; }

		protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			// ReSharper disable once PossibleNullReferenceException
			if (this.GetCodes().Length == 0)
				this.Error.AddError("At least one city code or country code must be specified to check.");
			if (GetCodes().Any(x => x.Length == 1 || x.Length > 3))
				Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");
			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny,
			DataContext context, CancellationToken ct)
		{
			var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			if (ticket == null)
			{
				HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.DisplayTicketNo, SyncStateEnum.Undefined, null);
				return False;
			}

			return CheckTicket(context, ticket);
		}
		protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
		{
			return Task.FromResult(CheckTicket(context, tkt));
		}

		private ConditionResultEx CheckTicket(DataContext context, GdsTicket ticket)
		{
			// An empty coupon list yields a null arrival code, which is recorded and treated as a
			// non-match.
			var arrivalCode = ticket.Coupons.LastOrDefault()?.ArrivalCode;
			if (arrivalCode == null)
			{
				HistoryItemArrivalTicketConditionNoPlaceCode.Record(context, this, ticket.DisplayTicketNo);
				return False;
			}

			// ReSharper disable once PossibleNullReferenceException
			var codes = this.GetCodes();

			var cityCodes = codes.Where(x => x.Length == 3).ToArray();
			// The exact string match is tried first, so the comparer runs only for codes that
			// differ as strings.
			if (cityCodes.Length != 0 && cityCodes.Any(x => x == arrivalCode)) return True;

			var countryCodes = codes.Where(x => x.Length == 2).ToArray();

			// The comparer decides the city match for codes that are not equal as strings.
			if (cityCodes.Any(x => PlaceCodeComparer.Default.Equals(context, arrivalCode, x))) return True;
			// The comparer match has already run, so when only city codes are configured, reaching
			// this point means no match and the result is False.
			if (countryCodes.Length == 0)
			{
				return False;
			}
			else
			{
				// The arrival place is resolved only when country codes remain to be checked. A
				// null place is recorded together with the arrival code and fails.
				var arrival = ticket.Coupons.LastOrDefault()?.GetArrivalPlace(context);
				if (arrival == null)
				{
					HistoryItemArrivalTicketConditionNoPlace.Record(context, this, ticket.DisplayTicketNo, arrivalCode);
					return False;
				}

				// Only two-letter entries are compared, by exact equality with the place's
				// CountryCode.
				return TrueFalse(countryCodes.Any(x => arrival.CountryCode == x));
			}
		}

		/// <summary>
		/// Splits the same way as the coupon variant: null Codes gives an empty array and empty
		/// entries are dropped.
		/// </summary>
		private string[] GetCodes()
		{
			// ReSharper disable once AssignNullToNotNullAttribute
			return Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
		}
	}
}
