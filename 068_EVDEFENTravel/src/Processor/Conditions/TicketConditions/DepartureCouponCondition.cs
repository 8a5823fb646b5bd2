using System;



using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Represents a condition that checks the departure of a ticket coupon based on country codes or place codes.
/// </summary>
/// <remarks>
/// This class is used to evaluate whether a ticket coupon meets certain departure criteria defined by country or place codes.
/// It can determine if the departure is from a specified country or place.
/// </remarks>
public class DepartureCouponCondition : CouponCondition
{
    /// <summary>
    /// Gets the display name representing this condition.
    /// </summary>
    /// <remarks>
    /// Indicates whether the departure place is to be checked for one or more of it codes.
    /// </remarks>
    public override string DisplayName
    {
        get
        {
            var codes = GetCodes();
            if (codes.Length == 1)
                return $"Departure is {codes[0]}";
            if (codes.Length > 1)
                return "Departure is one of " + string.Join(", ", codes);
            return "Departure city/country";
        }
    }

    public override bool HasProperties => true;

    /// <summary>
    /// Gets or sets the country codes or place codes to filter by.
    /// </summary>
    [Similar]
    public string Codes { get; set; }

    /// <summary>
    /// Performs a check operation asynchronously to verify if departure codes are provided.
    /// </summary>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="processor">Local variables for the process.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    protected override Task OnCheckAsync(BrivoLio.DataContext context, object processor, CancellationToken ct)
    {
        // Only two lengths are meaningful: 3 for place codes and 2 for country codes. Length 1 or
        // more than 3 is reported, and the characters themselves are not validated.
        if (GetCodes().Length == 0)
            Error.AddError("At least one city code or country code must be specified to check.");

        if (GetCodes().Any(x => x.Length == 1 || x.Length > 3))
            Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");
        return base.OnCheckAsync(context, processor, ct);
    }

    /// <summary>
    /// Asynchronously determines whether a ticket coupon is accepted based on the specified context and cancellation token.
    /// </summary>
    /// <param name="coupon">The ticket coupon to be checked.</param>
    /// <param name="context">The data context to be used for data access.</param>
    /// <param name="ct">A cancellation token that can be used to observe operation cancellation.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a <see cref="ConditionResultEx"/> that
    /// indicates whether the coupon is accepted.</returns>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext context, CancellationToken ct)
    {
        var departureCode = coupon.DepartureCode;
        // A coupon without a departure code is recorded in history and rejected before any code
        // matching.
        if (departureCode == null)
        {
            await HistoryItemDepartureCouponConditionNoPlaceCode.RecordAsync(context, this, coupon, ct).ConfigureAwait(false);
            return False;
        }
        
        var codes = GetCodes();
        var placeCodes = codes.Where(x => x.Length == 3).ToArray();
        // An exact, case-sensitive match against the 3-letter codes is tried first. It needs
        // neither the comparer nor a place lookup.
        if (placeCodes.Length > 0 && placeCodes.Any(x => x == departureCode))
            return True;

        var countryCodes = codes.Where(x => x.Length == 2).ToArray();
        // Place codes are compared again through PlaceCodeComparer with the context. With no
        // country codes either, the result is false.
        if (placeCodes.Any(x => PlaceCodeComparer.Default.Equals(context, departureCode, x))) return True;
        if (countryCodes.Length == 0)
        {
            return False;
        }

        // Retrieve this document, because only the country code is specified.
        var departure = await coupon.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
        // A departure code whose place can't be resolved is recorded in history and rejects the
        // coupon.
        if (departure == null)
        {
            await HistoryItemDepartureCouponConditionNoPlace.RecordAsync(context, this, coupon, departureCode, ct).ConfigureAwait(false);
            return False;
        }
            
        // The country code is compared with ==, so it is ordinal and case-sensitive.
        return TrueFalse(countryCodes.Any(x => departure.CountryCode == x));
    }

    private string[] GetCodes()
    {
        // Null Codes yields an empty array and empty entries are dropped. For example, entries LON
        // and FR put LON among place codes and FR among country codes.
        return Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? [];
    }
}
