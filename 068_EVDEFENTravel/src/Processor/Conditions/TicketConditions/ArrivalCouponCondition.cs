/*
 * Coupon-level condition that accepts a coupon whose arrival matches one of the configured codes.
 * Codes is a single string that GetCodes splits into entries, and OnCheckAsync validates those
 * entries. Three-letter entries are matched against the coupon's arrival code, first exactly and
 * then through PlaceCodeComparer. Two-letter entries are compared with the country of the resolved
 * arrival place. A missing arrival code or an arrival place that cannot be resolved writes a
 * history item and yields False.
 */
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Conditions.History;
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class ArrivalCouponCondition : CouponCondition
{
    public override string DisplayName
    {
        get
        {
            var codes = GetCodes();
            if (codes.Length == 1)
                return "Arrival is " + codes[0];
            if (codes.Length > 1)
                return "Arrival is one of " + string.Join(", ", codes);

            return "Arrival city/country";
        }
    }

    [Similar]
    public string? Codes { get; set; }

    public override bool HasProperties => true;
    protected override Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
    {
        if (GetCodes().Length == 0)
            Error.AddError("At least one city code or country code must be specified to check.");

        // Only entries of two or three characters pass. Empty entries cannot reach this check
        // because the split removes them.
        if (GetCodes().Any(x => x.Length == 1 || x.Length > 3))
            Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");

        return base.OnCheckAsync(context, processor, ct);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext context,
        CancellationToken ct)
    {
        var arrivalCode = coupon.ArrivalCode;
        if (arrivalCode == null)
        {
            await HistoryItemArrivalCouponConditionNoPlaceCode.RecordAsync(context, this, coupon, ct).ConfigureAwait(false);
            return False;
        }
            
        var codes = GetCodes();

        var placeCodes = codes.Where(x => x.Length == 3).ToArray();
        if (placeCodes.Length > 0)
        {
            // A plain string match is tried before the comparer, so identical codes are accepted
            // without consulting it.
            if (placeCodes.Any(x => x == arrivalCode)) return True;
            if (placeCodes.Any(x => PlaceCodeComparer.Default.Equals(context, arrivalCode, x))) return True;
        }

        var countryCodes = codes.Where(x => x.Length == 2).ToArray();
        // With no two-letter entries, a failed city match ends the check here, and the arrival
        // place is never looked up.
        if (countryCodes.Length == 0)
        {
            return False;
        }

        var arrival = coupon.GetArrivalPlace(context);
        
        if (arrival == null)
        {
            await HistoryItemArrivalCouponConditionNoPlace.RecordAsync(context, this, coupon, arrivalCode, ct).ConfigureAwait(false);
            return False;
        }

        // For example, with codes "PAR" and "FR", a coupon arriving elsewhere whose resolved place
        // has CountryCode "FR" is accepted.
        return TrueFalse(countryCodes.Any(x => arrival.CountryCode == x));
    }

    private string[] GetCodes()
    {
        // A null Codes gives an empty array, so DisplayName falls back to its generic text and
        // OnCheckAsync reports the missing-codes error.
        return Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
    }
}
