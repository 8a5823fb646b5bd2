/*
 * Judges an EMD by applying one CouponFilter to its coupons. Depending on ForAllCoupons, every
 * coupon must pass or at least one must. Validation checks the filter first and lifts its errors
 * into this condition's Error before the base check runs. Evaluation walks the coupons in order
 * and stops at the first coupon that decides the outcome. The display name and check title are
 * built from the filter's own name, its operation and the coupon quantifier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
    public class CouponEmdCondition : EmdCondition
    {
        public CouponEmdCondition()
        {
            // Starts with an empty filter, so Filter is non-null unless it is replaced later.
            Filter = new CouponFilter();
        }

        #region Description

        public override string DisplayName => GetDisplayName();

        public override string NameOfBlock => "Coupon conditions";

        public override string Description => "Allows to check the status of EMD coupons.";

        public override string CheckTitle(string checkItemName)
        {
            var sb = new StringBuilder();
            // Exactly one condition gives the singular wording. Zero or several conditions take
            // the And/Or wording. For example, an Or filter with two conditions, at-least-one mode
            // and item "EMD 1" gives "At least one of the coupon conditions must be met for at
            // least one coupon of EMD 1".
            if (Filter.Conditions.Count == 1)
                sb.Append("Coupon condition must be met");
            else
            {
                sb.Append(Filter.Operation == LogicOperationEnum.And ?
                    "All coupon conditions must be met" :
                    "At least one of the coupon conditions must be met");
            }
            sb.Append(ForAllCoupons ? " for all coupons" : " for at least one coupon");
            if (!string.IsNullOrWhiteSpace(checkItemName))
                sb.Append(" of ").Append(checkItemName);
            return sb.ToString();
        }

        public override string GetDisplayName(int indentLevel = 0)
        {
            return ForAllCoupons
                ? "For all EMD coupons, " + CleanFilterName(Filter.GetDisplayName(indentLevel))
                : "For at least one of EMD coupons, " + CleanFilterName(Filter.GetDisplayName(indentLevel));
        }

        /// <summary>
        /// Strips leading tabs from an indented name and lowercases its first character so the name
        /// can follow a comma; for example "\t\tStatus is open" becomes "status is open". Null or
        /// empty input is returned unchanged.
        /// </summary>
        public static string CleanFilterName(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            value = value.TrimStart('\t');
            return value.Substring(0, 1).ToLowerInvariant() + value.Substring(1);
        }

        public override IEnumerable<ICondition> InnerConditions => new CouponFilter[] { Filter };

        public override bool HasProperties => true;

		[Similar]
        public CouponFilter Filter { get; set; }

        #endregion

		[Similar]
        public bool ForAllCoupons { get; set; }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Filter.CheckAsync fills Filter.Error first. A non-clear filter error is nested under
            // this condition's Error, which therefore must already exist here.
            await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (!Filter.Error.IsClear)
                Error.AddInnerError(Filter.Error);
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct)
        {
            return CheckEmdAsync(context, emd, ct);
        }

        private async Task<ConditionResultEx> CheckEmdAsync(DataContext context, GdsEmd emd, CancellationToken ct)
        {
            var coupons = emd.Coupons;
            // An EMD with no coupons is rejected even in all-coupons mode, so an empty list never
            // counts as passing.
            if (coupons.Length == 0)
            {
                return new ConditionResultEx(this, false);
            }
            var processedConditions = new List<ConditionResultEx>();
            foreach (var coupon in coupons)
            {
                // Results are kept up to and including the deciding coupon. For example, with
                // three coupons in all-coupons mode where the second fails, the result is false
                // and holds two results combined with And.
                var accepted = await Filter.IsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
                processedConditions.Add(accepted);
                if (ForAllCoupons && !accepted.Result)
                    return new ConditionResultEx(this, false, processedConditions, LogicOperationEnum.And);
                if (!ForAllCoupons && accepted.Result)
                    return new ConditionResultEx(this, true, processedConditions, LogicOperationEnum.Or);
            }
            // Reached only when nothing short-circuited. In all-coupons mode every coupon passed,
            // so the result is true; in at-least-one mode none passed, so it is false.
            return new ConditionResultEx(this, ForAllCoupons, processedConditions,
                ForAllCoupons ? LogicOperationEnum.And : LogicOperationEnum.Or);
        }
    }
}
