/*
 * Treats an EMD as refundable unless some coupon carries the NonRefundable indicator.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions;

public class IsRefundableCondition : EmdCondition
{
    public override string DisplayName => "EMD is refundable";
    public override string Description => "Allows to check if EMD is refundable.";

    public override bool HasProperties => false;

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct)
    {
        // A null coupon list or null indicator lists count as having no NonRefundable mark, so
        // such an EMD is accepted.
        if(emd.Coupons?.Any(x => x.CouponIndicators?.Any(i => i == GdsOptionalServiceIndicatorEnum.NonRefundable) == true) == true)
        {
            return Task.FromResult(False);
        }

        return Task.FromResult(True);
    }
}
