/*
 * Decides whether an EMD coupon arrives at one of a configured list of codes. Three-letter entries
 * are treated as city codes and two-letter entries as country codes. DisplayName, OnCheckAsync and
 * OnIsAcceptAsync each re-split the Codes text through GetCodes. OnIsAcceptAsync tries an exact
 * city match first, then PlaceCodeComparer, and only then loads the arrival place to compare its
 * country. It records a history item when the coupon has no arrival code or no resolvable place.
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
namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions;
[ClassUIHint("EmdArrivalCouponCondition")]
public class ArrivalCouponCondition : CouponCondition
{
	public override string DisplayName
	{
		get
		{
			string[] codes = GetCodes();
			return codes.Length switch
			{
				0 => "Arrival city/country", 
				1 => "Arrival is " + codes[0], 
				_ => "Arrival is one of " + string.Join(", ", codes), 
			};
		}
	}

	public override string Description => "Allows to check if EMD has coupon with specified arrival city or country.";

	public override bool HasProperties => true;

	[Similar]
	public string Codes { get; set; }

	protected override Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
	{
		if (GetCodes().Length == 0)
		{
			Error.AddError("At least one city code or country code must be specified to check.");
		}
		// RemoveEmptyEntries means length 0 cannot occur here, so only 1 or 4+ characters are
		// rejected; for example "LON, GB" passes and "LOND" fails.
		if (GetCodes().Any((string x) => x.Length == 1 || x.Length > 3))
		{
			Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");
		}
		return base.OnCheckAsync(context, processor, ct);
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsOptionalServiceCoupon coupon, DataContext context, CancellationToken ct)
	{
		if (coupon.ArrivalCode is not { } arrivalCode)
		{
			await HistoryItemArrivalOptionalServiceCouponConditionNoPlaceCode.RecordAsync(context, this, coupon, ct).ConfigureAwait(continueOnCapturedContext: false);
			return False;
		}
		string[] codes = GetCodes();
		string[] placeCodes = codes.Where((string x) => x.Length == 3).ToArray();
		// A plain string match returns True early, so the comparer below is consulted only when no
		// city code equals the arrival code exactly.
		if (placeCodes.Length != 0 && placeCodes.Any((string x) => x == arrivalCode))
		{
			return True;
		}
		string[] countryCodes = codes.Where((string x) => x.Length == 2).ToArray();
		// City codes are also compared through PlaceCodeComparer.
		bool placeMatch = placeCodes.Any((string x) => PlaceCodeComparer.Default.Equals(context, arrivalCode, x));
		// With only city codes configured, the comparer result is final; for example codes "LON"
		// with arrival "LHR" return whatever PlaceCodeComparer decides.
		if (countryCodes.Length == 0 || placeMatch)
		{
			return TrueFalse(placeMatch);
		}
		// Reached only when country codes exist and no city code matched, so the place lookup is
		// skipped whenever it cannot change the result.
		if (await coupon.GetArrivalPlaceAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false) is not { } arrival)
		{
			await HistoryItemArrivalOptionalServiceCouponConditionNoPlace.RecordAsync(context, this, coupon, arrivalCode, ct).ConfigureAwait(continueOnCapturedContext: false);
			return False;
		}
		return TrueFalse(countryCodes.Any((string x) => arrival.CountryCode == x));
	}

	private string[] GetCodes()
	{
		// A null Codes yields an empty array rather than throwing, which is what the zero-length
		// branches rely on.
		return Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
	}
}
