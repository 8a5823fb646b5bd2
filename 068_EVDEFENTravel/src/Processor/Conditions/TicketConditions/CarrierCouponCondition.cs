/*
 * Tests a ticket coupon's marketing carrier against a configured list of codes. The display name,
 * the configuration check and the per-coupon test all parse CarrierCodes again on each call.
 */
using System;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class CarrierCouponCondition: CouponCondition
{
    public override string DisplayName
    {
        get
        {
            // The label names the single code, lists several, or falls back to a bare label when
            // none are set.
            var codes = GetCodes();
            if (codes.Length == 1)
                return LocalizationHelper.Localize("Marketing carrier is") + " " + codes[0];
            if (codes.Length > 1)
                return LocalizationHelper.Localize("Marketing carrier is one of") + " " + string.Join(", ", codes);
            return LocalizationHelper.Localize("Marketing carrier");
        }
    }

    public override string Description => LocalizationHelper.Localize(@"Allows to check if at least one ticket coupon (or all ticket coupons) has specified marketing carrier code.");
    
    public override bool HasProperties => true;
    
    [Similar]
    public string CarrierCodes { get; set; }

    protected override Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
    {
        // An empty or blank list is reported as a configuration error before the base checks run.
        if (GetCodes().Length == 0)
            Error.AddError("At least one carrier code must be specified to check.");
        return base.OnCheckAsync(context, processor, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext dataContext, CancellationToken cancellationToken)
    {
        // Comparison is exact and case-sensitive; a coupon with a blank carrier code never
        // matches.
        if (!string.IsNullOrWhiteSpace(coupon.CarrierCode))
        {
            return Task.FromResult(TrueFalse(GetCodes().Any(c => c == coupon.CarrierCode)));
        }

        return Task.FromResult(False);                
    }

    private string[] GetCodes()
    {
        // Null CarrierCodes yields an empty array, and empty pieces between separators are
        // dropped.
        return CarrierCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? [];
    }
}
