/*
 * Coupon-level condition that accepts a coupon when its departure code equals a configured
 * three-letter city code, or when its departure place is in a configured two-letter country. Codes
 * holds the list as one string, which GetCodes splits. OnCheckAsync reports an empty list or codes
 * of other lengths.
 */
using System;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class DepartureCouponCondition : CouponCondition
	{
		public override string DisplayName
		{
			get
			{
				string[] codes = this.GetCodes();
				if (codes.Length == 1)
					return "Departure is " + codes[0];
				else
					if (codes.Length > 1)
						return "Departure is one of " + string.Join(", ", codes);
				else
					return "Departure city/country";
			}
		}

		public override bool HasProperties => true;

		[BelbeRix.Similar.Similar]
		public string Codes { get; set; }

		protected override System.Threading.Tasks.Task OnCheckAsync(BrivoLio.DataContext context, object processor, System.Threading.CancellationToken ct)
		{
			if (this.GetCodes().Length == 0)
				this.Error.AddError("At least one city code or country code must be specified to check.");

			if (this.GetCodes().Any(x => x.Length == 1 || x.Length > 3))
				this.Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");

			return base.OnCheckAsync(context, processor, ct);
		}

		protected override System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(EVDEFEN.Travel.DataFabric.GdsTicketCoupon coupon, BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			// A coupon with no departure code is logged and rejected before any configured code is
			// tested.
			string? depCode = coupon.DepartureCode;
			if (depCode is null)
			{
				History.HistoryItemDepartureCouponConditionNoPlaceCode.Record(context, this, coupon);
				return System.Threading.Tasks.Task.FromResult(this.False);
			}

			string[] codes = this.GetCodes();

			// Codes are sorted by length. Three-letter codes are compared with the departure code,
			// by plain equality first. Two-letter codes are compared with the country of the
			// departure place. Any other length passes neither filter and is ignored at this
			// stage.
			string[] placeCodes = codes.Where(x => x.Length == 3).ToArray();
			if (placeCodes.Length > 0 && placeCodes.Any(x => x == depCode))
				return System.Threading.Tasks.Task.FromResult(this.True);

			string[] countryCodes = codes.Where(x => x.Length == 2).ToArray();
			// PlaceCodeComparer, which takes the context, is tried next; with no country codes the
			// result rests on it alone.
			if (placeCodes.Any(x => EVDEFEN.Travel.DataFabric.Comparer.PlaceCodeComparer.Default.Equals(context, depCode, x)))
				return System.Threading.Tasks.Task.FromResult(this.True);
			if (countryCodes.Length == 0)
			{
				return System.Threading.Tasks.Task.FromResult(this.False);
			}
			else
			{
				// The place is looked up only when country codes exist. A missing place is logged
				// with the code and rejects the coupon.
				var departurePlace = coupon.GetDeparturePlace(context);
				if (departurePlace is null)
				{
					History.HistoryItemDepartureCouponConditionNoPlace.Record(context, this, coupon, depCode);
					return System.Threading.Tasks.Task.FromResult(this.False);
				}

				return System.Threading.Tasks.Task.FromResult(this.TrueFalse(countryCodes.Any(x => departurePlace.CountryCode == x)));
			}
		}

		private string[] GetCodes()
		{
			// A null Codes yields an empty array, so validation and DisplayName see zero codes.
			// Empty pieces between splitters are dropped.
			return this.Codes?.Split(StringExtender.OneLineSplitters, System.StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
		}
	}
}
