/*
 * A coupon condition that matches a coupon's marketing carrier against codes configured in
 * CarrierCodes. GetCodes splits that text into codes, and both the display name and the validation
 * step read it. OnIsAcceptAsync gives True only on an exact match with one of the codes.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class CarrierCouponCondition : CouponCondition
    {
        /// <summary>
        /// Built from the parsed codes: one code is named directly, two or more are joined with
        /// commas, and none leaves the bare label.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                var cs = GetCodes();
                if (cs.Length == 1)
                    return "Marketing carrier is " + cs[0];

                if (cs.Length > 1)
                    return "Marketing carrier is one of " + string.Join(", ", cs);

                return "Marketing carrier";
            }
        }

        public override string Description => "Allows to check if at least one ticket coupon (or all ticket coupons) has specified marketing carrier code.";

        public override bool HasProperties => true;


        [Similar]
        public string CarrierCodes { get; set; }


        protected override Task OnCheckAsync(
            DataContext context,
            object processor,
            CancellationToken ct)
        {
            // Adds a validation error when splitting leaves no codes, for example when the text is
            // null or contains only separators.
            if (GetCodes().Length == 0)
                Error.AddError("At least one carrier code must be specified to check.");

            return base.OnCheckAsync(context, processor, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext dataContext, CancellationToken cancellationToken)
        {
            // A blank coupon carrier never matches. Non-blank codes are compared with ==, which is
            // case-sensitive.
            if (!string.IsNullOrWhiteSpace(coupon.CarrierCode))
            {
                return Task.FromResult(TrueFalse(GetCodes().Any(c => c == coupon.CarrierCode)));
            }

            return Task.FromResult(ConditionResultEx.False);
        }

        private string[] GetCodes()
        {
            // Null text gives an empty array, and empty pieces between separators are dropped.
            return CarrierCodes?.Split(StringExtender.OneLineSplitters, System.StringSplitOptions.RemoveEmptyEntries) ?? new string[0];
        }
    }
}
