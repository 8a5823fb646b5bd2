/*
 * Accepts a ticket coupon when its arrival matches one of the configured codes. Three-letter
 * entries are city codes, matched exactly and then through PlaceCodeComparer. Two-letter entries
 * are country codes, matched against the country of the resolved arrival place. OnCheckAsync
 * validates the code list, and both it and the matcher read the list through GetCodes, which
 * re-splits Codes on every call.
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
	public class ArrivalCouponCondition : CouponCondition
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

		protected override Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
		{
			// ReSharper disable once PossibleNullReferenceException
			if (this.GetCodes().Length == 0)
				this.Error.AddError("At least one city code or country code must be specified to check.");
			// Only entries of two or three characters pass. Entries of other lengths would be
			// ignored by both filters in OnIsAcceptAsync.
			if(GetCodes().Any(x => x.Length == 1 || x.Length > 3))
				Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");
			return base.OnCheckAsync(context, processor, ct);
		}

		protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon,
			DataContext context, CancellationToken ct)
		{
			var arrivalCode = coupon.ArrivalCode;
			if (arrivalCode == null)
			{
				HistoryItemArrivalCouponConditionNoPlaceCode.Record(context, this, coupon);
				return Task.FromResult<ConditionResultEx>(False);
			}

			// ReSharper disable once PossibleNullReferenceException
			var codes = this.GetCodes();

			var cityCodes = codes.Where(x => x.Length == 3).ToArray();
			// An exact string match succeeds without consulting the comparer or resolving the
			// arrival place.
			if (cityCodes.Length != 0 && cityCodes.Any(x => x == arrivalCode)) return Task.FromResult<ConditionResultEx>(True);

			var countryCodes = codes.Where(x => x.Length == 2).ToArray();

			// With no country codes the comparer decides alone; an empty city list also yields
			// False here.
			if (countryCodes.Length == 0)
			{
				return Task.FromResult<ConditionResultEx>(TrueFalse(cityCodes.Any(x => PlaceCodeComparer.Default.Equals(context, arrivalCode, x))));
			}
			else
			{
				if (cityCodes.Any(x => PlaceCodeComparer.Default.Equals(context, arrivalCode, x)))
					return Task.FromResult<ConditionResultEx>(True);

				// The arrival place is resolved only when country codes exist. For example, Codes
				// "LON DE" with an arrival place whose CountryCode is "DE" is accepted.
				var arrival = coupon.GetArrivalPlace(context);
				if (arrival == null)
				{
					HistoryItemArrivalCouponConditionNoPlace.Record(context, this, coupon, arrivalCode);
					return Task.FromResult<ConditionResultEx>(False);
				}

				// The comparer-based city match has already been tried above; only the country
				// remains to be checked.
				return Task.FromResult<ConditionResultEx>(TrueFalse(countryCodes.Any(x => arrival.CountryCode == x)));
			}
		}

		/// <summary>
		/// Null Codes gives an empty array, and empty entries between separators are dropped.
		/// </summary>
		private string[] GetCodes()
		{
			// ReSharper disable once AssignNullToNotNullAttribute
			return Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
		}
	}
}
