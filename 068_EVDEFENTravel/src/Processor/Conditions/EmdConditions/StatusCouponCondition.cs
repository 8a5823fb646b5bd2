/*
 * Tests a single optional-service coupon against a list of allowed EMD coupon statuses. The coupon
 * is accepted when its status equals any entry. How per-coupon results combine for the whole EMD
 * is left to the CouponCondition base.
 */
using System.Linq;
using System.Threading.Tasks;
using BelbeRix.Similar;
using BelbeRix.Web.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Threading;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
    [ClassUIHint("EmdStatusCouponCondition")]
    public class StatusCouponCondition : CouponCondition
    {
        [UIHint("EmdCouponStatusEnum")]
        [Similar]
        public EmdStatusEnum[] Statuses { get; set; }

        public override bool HasProperties => true;

        public override string DisplayName
        {
            get
            {
                if (Statuses == null || Statuses.Length == 0)
                {
                    return "Coupon status";
                }

                // Each status is quoted by its enum name, so two statuses A and B read as: Coupon
                // status is "A" or "B".
                var statuses = string.Join(" or ", Statuses.Select(n => "\"" + n + "\""));
                return "Coupon status is " + statuses + ".";
            }
        }

        public override string Description => "Allows to check if at least one ticket coupon (or all ticket coupons) has specified status.";

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsOptionalServiceCoupon coupon, DataContext context, CancellationToken ct)
        {
            // Statuses must be set. A null array matches no coupon, because validation does not check
            // it.
            return Task.FromResult(TrueFalse(Statuses != null && Statuses.Any(s => coupon.CouponStatus == s)));
        }
    }
}
