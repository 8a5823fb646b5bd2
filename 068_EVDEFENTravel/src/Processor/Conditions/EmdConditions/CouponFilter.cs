/*
 * Groups coupon conditions under one And/Or operator and evaluates, validates, describes and
 * compares them as a single condition. The children are held in Conditions and are also exposed
 * through InnerConditions. Evaluation runs the children in list order and stops at the first
 * result that settles the operator, then returns one combined result that holds every child result
 * produced so far. Validation first checks each child against the filter's shared Error. It then
 * emulates the children in traced condition sets, to warn when the chosen operator can never be
 * met or can never fail. Similarity matches the children regardless of order, while differences
 * pair them by Id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
    public class CouponFilter : CouponCondition
    {
        public CouponFilter()
        {
            // Starting with an empty list lets the check and evaluation code iterate at once. An
            // empty list makes evaluation return False and makes the check add a warning.
            Conditions = new List<CouponCondition>();
        }


        /// <summary>
        /// Selects how the child results combine. OnIsAcceptAsync throws for any value other than
        /// And or Or.
        /// </summary>
        [Similar]
        public LogicOperationEnum Operation { get; set; }

        public List<CouponCondition> Conditions { get; set; }

        /// <summary>
        /// Exposes the children to code that walks the condition tree through ICondition.
        /// </summary>
        public override IEnumerable<ICondition> InnerConditions => Conditions;

        public override bool HasProperties => true;

        public override string DisplayName => GetDisplayName();

        public override string CheckTitle(string checkItemName)
        {
            StringBuilder sb = new StringBuilder();
            // With exactly one child no combining heading is built and the title is null, matching
            // GetDisplayName, which shows a single child in place of the group.
            if (Conditions.Count == 1) return null;
            sb.Append(Operation == LogicOperationEnum.And ? "All coupon conditions must be met" : "At least one of the coupon conditions must be met");
            if (!string.IsNullOrWhiteSpace(checkItemName))
                sb.Append(" for ").Append(checkItemName);
            return sb.ToString();
        }

        public override string GetDisplayName(int indentLevel = 0)
        {
            // A missing or empty list gets a generic label indented with one tab per level. At
            // level 0 the null prefix concatenates as nothing.
            if (Conditions == null || Conditions.Count == 0) return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "Coupon conditions";
            // A single child is shown at the same indent in place of the group, so the operator is
            // not displayed.
            if (Conditions?.Count == 1) return Conditions[0].GetDisplayName(indentLevel);
            if (Conditions?.Count > 1)
            {
                switch (Operation)
                {
                    case LogicOperationEnum.And:
                        // Children render one level deeper. For example, an And group of two
                        // children at level 0 gives the heading line, then each child's name at
                        // indent level 1, joined by CR LF.
                        return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "All coupon conditions must be met:\n" + string.Join("\r\n", Conditions.Select(x=>x.GetDisplayName(indentLevel + 1)));
                    case LogicOperationEnum.Or:
                        return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "At least one of the coupon conditions must be met:\n" + string.Join("\r\n", Conditions.Select(x => x.GetDisplayName(indentLevel + 1)));
                }
            }
            // Reached only when there is more than one child and Operation is neither And nor Or.
            return "";
        }

        public override bool IsSimilar(object otherItem)
        {
            var otherFilter = otherItem as CouponFilter;
            if (otherFilter == null) return false;
            // Similar only when the base comparison agrees and the child lists match as sets:
            // every child here has a similar child there, and every child there has one here.
            // Order and duplicates don't count, so [A,B] vs [B,A] is similar and [A] vs [A,A] is
            // similar too. Two empty or missing lists count as matching.
            return base.IsSimilar(otherItem) && 
                ((Conditions?.Count ?? 0) != 0 || (otherFilter.Conditions?.Count ?? 0) != 0 
                    ? Conditions != null && otherFilter.Conditions != null && Conditions.All(c => otherFilter.Conditions.Any(oc => oc.IsSimilar(c))) && otherFilter.Conditions.All(c => Conditions.Any(oc => oc.IsSimilar(c)))
                    : true);
        }

        public override string[] GetDifferences(object otherItem)
        {
            var otherFilter = otherItem as CouponFilter;
            if (otherFilter == null) return null;
            var diffs = base.GetDifferences(otherItem)?.ToList() ?? new List<string>();
            // When both lists are empty, only the base differences are returned, or null if there
            // are none.
            if ((Conditions?.Count ?? 0) == 0 && (otherFilter.Conditions?.Count ?? 0) == 0) return diffs.Count == 0 ? null : diffs.ToArray();
            // Different counts are reported by count alone. The children are compared one by one
            // only when the counts are equal.
            if ((Conditions?.Count ?? 0) > (otherFilter.Conditions?.Count ?? 0)) diffs.Add("There are more conditions");
            else if ((Conditions?.Count ?? 0) < (otherFilter.Conditions?.Count ?? 0)) diffs.Add("Fewer conditions");
            else if (Conditions != null && otherFilter.Conditions!=null)
            {
                // Children are paired by Id, not by position or similarity. An Id found only in
                // the other filter is reported as deleted, and one found only here is reported as
                // new.
                foreach (var condition in otherFilter.Conditions)
                {
                    var func = Conditions.FirstOrDefault(x => x.Id == condition.Id);
                    if (func == null)
                    {
                        diffs.Add($"Deleted condition \"{condition.DisplayName}\"");
                        continue;
                    };
                }
                foreach (var condition in Conditions)
                {
                    var func = otherFilter.Conditions.FirstOrDefault(x => x.Id == condition.Id);
                    if (func == null)
                    {
                        diffs.Add($"New condition \"{condition.DisplayName}\"");
                        continue;
                    };
                    var diff = condition.GetDifferences(func);
                    // Each matched pair is compared recursively, and its nested differences go
                    // under one entry per changed child.
                    if (diff?.Length > 0) diffs.Add($"Condition \"{condition.DisplayName}\" changed:\n\t" + string.Join("\t\n", diff));
                }
            }
            // Null rather than an empty array means there are no differences.
            return diffs.Count == 0 ? null : diffs.ToArray();
        }

        protected override async Task OnCheckAsync(DataContext context, object processor, System.Threading.CancellationToken ct)
        {
            await base.OnCheckAsync(context, processor, ct).ConfigureAwait(false);
            // Each child writes into this filter's Error, so all their messages collect in one
            // place. Every child is checked before the early return for an empty group.
            foreach (CouponCondition c in Conditions)
            {
                c.Error = Error;
                await c.CheckAsync(context, processor, ct).ConfigureAwait(false);
            }
            // An empty group skips the emulation below.
            if (Conditions.Count == 0)
            {
                Error.AddWarning("At least one condition needs to be selected.");
                return;
            }
            if (Operation == LogicOperationEnum.And)
            {
                // And: accumulating every child as must-be-true in one trace shows whether they
                // can all hold together. A conflict means the group can never be met.
                TracedCouponCondition result = new TracedCouponCondition();
                foreach (CouponCondition condition in Conditions)
                {
                    result = condition.EmulateCondition(result, EmulatedEnum.MustBeTrue);
                    if (result.ConflictCondition != null)
                    {
                        Error.AddWarning("All conditions cannot be true at the same time.");
                    }
                }
                // With a fresh trace, each child is tried as must-be-false and kept only if it
                // causes no conflict. If none can be false, the And group can never fail.
                result = new TracedCouponCondition();
                bool noOne = true;
                foreach (CouponCondition condition in Conditions)
                {
                    TracedCouponCondition test = condition.EmulateCondition(result, EmulatedEnum.MustBeFalse);
                    if (test.ConflictCondition == null)
                    {
                        result = test;
                        noOne = false;
                    }
                }
                if (noOne) Error.AddWarning("No condition can be false.");
            }
            if (Operation == LogicOperationEnum.Or)
            {
                // Or mirrors And with the roles swapped. All children must be able to be false
                // together for the group to fail, and at least one must be able to be true for it
                // to pass.
                TracedCouponCondition result = new TracedCouponCondition();
                foreach (CouponCondition condition in Conditions)
                {
                    result = condition.EmulateCondition(result, EmulatedEnum.MustBeFalse);
                    if (result.ConflictCondition != null)
                    {
                        Error.AddWarning("All conditions cannot be false at the same time.");
                    }
                }
                result = new TracedCouponCondition();
                bool noOne = true;
                foreach (CouponCondition condition in Conditions)
                {
                    TracedCouponCondition test = condition.EmulateCondition(result, EmulatedEnum.MustBeTrue);
                    if (test.ConflictCondition == null)
                    {
                        result = test;
                        noOne = false;
                    }
                }
                if (noOne) Error.AddWarning("No condition can be true.");
            }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsOptionalServiceCoupon coupon, DataContext context, System.Threading.CancellationToken ct)
        {
            // A missing or empty group never accepts and evaluates nothing.
            if (Conditions == null || Conditions.Count<=0) return False;
            // LogResult is cleared on every child, and it stays cleared after this call. Their
            // results are gathered into the combined result built below.
            foreach (CouponCondition condition in Conditions) condition.LogResult=false;
            List<ConditionResultEx> processedConditions = new List<ConditionResultEx>();
            switch (Operation)
            {
                case LogicOperationEnum.And:
                    // And stops at the first false child. For example, with children true, false,
                    // true, only two results are collected and the group is false.
                    foreach (var condition in Conditions)
                    {
                        var result = await condition.IsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
                        processedConditions.Add(result);
                        if (!result.Result)
                        {
                            return new ConditionResultEx(this, false, results: processedConditions, operation: LogicOperationEnum.And);
                        }
                    }
                    return new ConditionResultEx(this, true, results: processedConditions, operation: LogicOperationEnum.And);
                case LogicOperationEnum.Or:
                    // Or stops at the first true child. If no child is true, the break falls
                    // through to a false result that carries every child result.
                    foreach (var condition in Conditions)
                    {
                        var result = await condition.IsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
                        processedConditions.Add(result);
                        if (result.Result)
                        {
                            return new ConditionResultEx(this, true, results: processedConditions, operation: LogicOperationEnum.Or);
                        }
                    }
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
            return new ConditionResultEx(this, false, results: processedConditions, operation: Operation);
        }


    }
}
