/*
 * Decides whether an EMD coupon's arrival matches any of a configured list of 3-letter city codes
 * or 2-letter country codes. OnCheckAsync validates the list before use. OnIsAcceptAsync tries
 * exact city matches, then comparer matches, and only then loads the arrival place to compare its
 * country code. A missing arrival code or place is recorded in history and yields False.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using BelbeRix.Web.Attributes;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
	[ClassUIHint("EmdArrivalCouponCondition")]
	public class ArrivalCouponCondition : CouponCondition
	{
		/// <summary>
		/// Summarises the configured codes, e.g. "Arrival is LON" for one code, or a comma-joined
		/// list for several.
		/// </summary>
		public override string DisplayName
		{
			get
			{
				string[] codes = GetCodes();
				if (codes.Length == 1) return "Arrival is " + codes[0];
				if (codes.Length > 1) return "Arrival is one of " + string.Join(", ", codes);
				return "Arrival city/country";
			}
		}
		public override string Description => "Allows to check if EMD has coupon with specified arrival city or country.";
		public override bool HasProperties => true;

		[Similar]
		public string Codes { get; set; }

		/// <summary>
		/// Lengths 2 and 3 pass, while a length of 1 or above 3 adds an error, so a single-letter
		/// entry is rejected rather than ignored.
		/// </summary>
		protected override Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
		{
			if (GetCodes().Length == 0) Error.AddError("At least one city code or country code must be specified to check.");
			if (GetCodes().Any(x => x.Length == 1 || x.Length > 3)) Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");
			return base.OnCheckAsync(context, processor, ct);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsOptionalServiceCoupon coupon, DataContext context, CancellationToken ct)
		{
			string arrivalCode = coupon.ArrivalCode;
			if (arrivalCode == null)
			{
				HistoryItemArrivalOptionalServiceCouponConditionNoPlaceCode.Record(context, this, coupon);
				return False;
			}

			string[] codes = GetCodes();

			// Entries of length 3 are treated as city codes, and entries of length 4 or more are
			// never compared here.
			var placeCodes = codes.Where(x => x.Length == 3).ToArray();
			if (placeCodes.Length > 0 && placeCodes.Any(x => x == arrivalCode)) return True;

			var countryCodes = codes.Where(x => x.Length == 2).ToArray();
			// The comparer is used as a second try, so codes that are not exactly equal can still
			// match.
			if (placeCodes.Any(x => PlaceCodeComparer.Default.Equals(context, arrivalCode, x))) return True;
			if (countryCodes.Length == 0) return False;

			// The arrival place is looked up only when country codes exist.
			Place arrival = await coupon.GetArrivalPlaceAsync(context, ct).ConfigureAwait(false);
			if (arrival == null)
			{
				HistoryItemArrivalOptionalServiceCouponConditionNoPlace.Record(context, this, coupon, arrivalCode);
				return False;
			}

			return TrueFalse(countryCodes.Any(x => arrival.CountryCode == x));
		}

		/// <summary>
		/// Splits Codes on the shared one-line splitters and drops empty entries; a null Codes
		/// gives an empty array, which OnCheckAsync reports as an error.
		/// </summary>
		private string[] GetCodes() => Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
	}
}
