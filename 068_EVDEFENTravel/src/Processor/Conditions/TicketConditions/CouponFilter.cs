/*
 * Combines a list of coupon conditions into one condition using AND or OR. Evaluation runs the
 * children in list order through IsAcceptAsync with their own logging turned off. It stops at the
 * first result that decides the outcome and returns a result holding only the children it actually
 * evaluated. Validation shares this filter's CheckError with every child, then uses
 * EmulateCondition traces to warn when the children cannot all hold at once or when none of them
 * can change the outcome. Similarity compares the children as an unordered set, while differences
 * pair the children by Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class CouponFilter : CouponCondition
    {
        public CouponFilter()
        {
            // The list starts empty rather than null, but the setter may still assign null, which
            // IsSimilar, GetDifferences and OnIsAcceptAsync all handle.
            Conditions = new List<CouponCondition>();
        }
        
        /// <summary>
        /// The attribute lets the attribute-based comparison in the base class include the
        /// operation; the children are compared separately in the overrides below.
        /// </summary>
        [SimilarAttribute] public LogicOperationEnum Operation { get;set; }
        public List<CouponCondition> Conditions { get; set; }

        public override IEnumerable<ICondition> InnerConditions => Conditions;
        
        public override bool HasProperties => true;

        public override string DisplayName => GetDisplayName();

        public override string CheckTitle(string checkItemName)
        {
            StringBuilder sb = new StringBuilder();
            // With exactly one child, no combining title is built and null is returned. Otherwise
            // the wording follows Operation, so OR with "T1" gives "At least one of the coupon
            // conditions must be met for T1".
            if (Conditions.Count == 1) return null;
            sb.Append(Operation == LogicOperationEnum.AND
                ? "All coupon conditions must be met"
                : "At least one of the coupon conditions must be met");

            if (!string.IsNullOrWhiteSpace(checkItemName))
                sb.Append(" for ").Append(checkItemName);
            return sb.ToString();
        }


        public override string GetDisplayName(int indentLevel = 0)
        {
            // An empty or null list gives a generic label, and a single child shows under its own
            // name at the same indent. With more children, a header at this indent is followed by
            // each child one level deeper, so AND over A and B gives "All coupon conditions must
            // be met:\n\tA\r\n\tB".
            if (Conditions == null || Conditions.Count == 0) return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "Coupon conditions";
            if (Conditions?.Count == 1) return Conditions[0].GetDisplayName(indentLevel);
            if (Conditions?.Count > 1)
            {
                switch (Operation)
                {
                    case LogicOperationEnum.AND:
                        return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "All coupon conditions must be met:\n" + string.Join("\r\n", Conditions.Select(x => x.GetDisplayName(indentLevel + 1)));
                    case LogicOperationEnum.OR:
                        return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "At least one of the coupon conditions must be met:\n" + string.Join("\r\n", Conditions.Select(x => x.GetDisplayName(indentLevel + 1)));
                }
            }
            // This is reached for several children with an operation other than AND or OR.
            return "";
        }

        public override bool IsSimilar(object otherItem)
        {
            if (otherItem is not CouponFilter otherFilter) return false;

            // Mutual coverage that ignores order: [A,B] matches [B,A], and [A,A] matches [A]
            // because each direction checks only that a match exists. Two empty or null lists also
            // match.
            return base.IsSimilar(otherItem) && 
                (((Conditions?.Count ?? 0) == 0 && (otherFilter.Conditions?.Count ?? 0) == 0)
                || (Conditions != null && otherFilter.Conditions != null
                && Conditions.All(c => otherFilter.Conditions.Any(oc => oc.IsSimilar(c)))
                && otherFilter.Conditions.All(c => Conditions.Any(oc => oc.IsSimilar(c)))));
        }

        public override string[] GetDifferences(object otherItem)
        {
            // otherItem is treated as the older version: "Deleted" means present only there, and
            // "New" means present only in this filter.
            if (otherItem is not CouponFilter otherFilter) return null;
            List<string> differences = base.GetDifferences(otherItem)?.ToList() ?? new List<string>();
            if (((Conditions?.Count ?? 0) == 0 && (otherFilter.Conditions?.Count ??0) == 0))
                return differences.Count == 0 ? null : differences.ToArray();

            // When the counts differ, only a count message is produced and details per child are
            // skipped; having more children returns at once.
            if ((Conditions?.Count ?? 0) > (otherFilter.Conditions?.Count ?? 0))
            {
                differences.Add("There are more conditions");
                return differences.ToArray();
            }

            if ((Conditions?.Count ?? 0) < (otherFilter.Conditions?.Count ?? 0))
                differences.Add("Fewer conditions");
            else
            {
                if (Conditions != null && otherFilter.Conditions != null)
                {
                    foreach (var condition in otherFilter.Conditions)
                    {
                        // Children are paired by Id rather than by similarity, so an equivalent
                        // condition with a new Id shows up as one deletion plus one addition.
                        var newCondition = Conditions.FirstOrDefault(x => x.Id == condition.Id);
                        if (newCondition == null)
                        {
                            differences.Add("Deleted condition \"" + condition.DisplayName + "\"");
                        }
                    }

                    foreach (var condition in Conditions)
                    {
                        var oldCondition = otherFilter.Conditions.FirstOrDefault(x => x.Id == condition.Id);
                        if (oldCondition == null)
                        {
                            differences.Add("New condition \"" + condition.DisplayName + "\"");
                            continue;
                        }
                        // Differences inside a child, such as a nested filter, are included
                        // through recursion.
                        var conditionDifferences = condition.GetDifferences(oldCondition);
                        if (conditionDifferences?.Length > 0)
                        {
                            differences.Add("Condition \"" + condition.DisplayName + "\" changed:\n\t" + string.Join("\t\n", conditionDifferences));
                        }
                    }
                }
            }
            // Returning null rather than an empty array signals that there are no differences.
            return differences.Count == 0 ? null : differences.ToArray();
        }

        protected override async Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
        {
            await base.OnCheckAsync(context, processor, ct).ConfigureAwait(false);
            // Children validate into this filter's CheckError before the emptiness check runs.
            foreach (CouponCondition b in Conditions)
            {
                b.Error = Error;
                await b.CheckAsync(context, processor, ct).ConfigureAwait(false);
            }
            
            if (Conditions.Count == 0)
            {
                // Skips the analysis below, which needs at least one child.
                Error.AddWarning("At least one condition needs to be selected.");
                return;
            }
            
            
            if (Operation == LogicOperationEnum.AND)
            {
                // First AND pass: every child is required true in turn. A conflict means the AND
                // can never be true.
                TracedCouponCondition result = new(null, null, null, null);
                foreach (CouponCondition condition in Conditions)
                {
                    result = condition.EmulateCondition(result, EmulatedEnum.MustBeTrue);
                    if (result.ConflictCondition != null)
                    {
                        Error.AddWarning("All conditions cannot be true at the same time.");
                    }
                }
                
                // Second pass: greedily look for children that can be false, keeping the trace
                // only when adding a child causes no conflict. If no child fits, the AND can never
                // fail.
                result = new(null, null, null, null);
                bool noOne = true;
                foreach (CouponCondition condition in Conditions)
                {
                    var test = condition.EmulateCondition(result, EmulatedEnum.MustBeFalse);
                    if (test.ConflictCondition == null)
                    {
                        result = test;
                        noOne = false;
                    }
                }
                if (noOne) Error.AddWarning("No condition can be false.");
            }
            
            if (Operation == LogicOperationEnum.OR)
            {
                // OR mirrors AND. All children must be able to be false together, otherwise the OR
                // is always true. Then at least one child must be able to be true.
                TracedCouponCondition result = new (null, null, null, null);
                foreach (CouponCondition condition in Conditions)
                {
                    result = condition.EmulateCondition(result, EmulatedEnum.MustBeFalse);
                    if (result.ConflictCondition != null)
                    {
                        Error.AddWarning("All conditions cannot be false at the same time.");
                    }
                }
                result = new (null, null, null, null);
                
                bool noOne = true;
                foreach (CouponCondition condition in Conditions)
                {
                    var test = condition.EmulateCondition(result, EmulatedEnum.MustBeTrue);
                    if (test.ConflictCondition == null)
                    {
                        result = test;
                        noOne = false;
                    }
                }
                if (noOne) Error.AddWarning("No condition can be true.");
            }
        }
        
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext context, CancellationToken ct)
        {
            // A null or empty list evaluates to false.
            if ((Conditions == null) || (!(Conditions.Count > 0))) return False;
            // This turns off logging on the child objects themselves and it stays off, so only
            // this filter's result is logged by the base IsAcceptAsync.
            foreach (CouponCondition condition in Conditions) condition.LogResult = false;

            List<ConditionResultEx> processedConditions = new();
            switch (Operation)
            {
                case LogicOperationEnum.AND:
                    // Stops early: if A is true and B is false, C is never evaluated and the
                    // result lists only A and B.
                    foreach (CouponCondition condition in Conditions)
                    {
                        var result = await condition.IsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
                        
                        processedConditions.Add(result);  
                        
                        
                        if (!result.Result)
                        {
                            return new ConditionResultEx(this, false,
                                processedConditions, LogicOperationEnum.AND);
                        }
                    }

                    return new ConditionResultEx(this, true,
                        processedConditions, LogicOperationEnum.AND);
                case LogicOperationEnum.OR:
                    // Stops at the first true child; if every child is false, control falls
                    // through to the final return.
                    foreach (CouponCondition condition in Conditions)
                    {
                        var result = await condition.IsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
                        
                        processedConditions.Add(result);   
                        
                        if (result.Result)
                        {
                            return new ConditionResultEx(this, true,
                                processedConditions, LogicOperationEnum.OR);
                        }
                    }

                    break;
                default:
                    // NOT or any other operation value throws here.
                    throw new ArgumentOutOfRangeException();
            }

            // Reached only for OR when no child was true, so the result holds every child's
            // result.
            return new ConditionResultEx(this, false, processedConditions, Operation);
        }
    }
}
