/*
 * Combines child EMD conditions with a single And or Or operation and evaluates them with
 * short-circuiting, returning one ConditionResultEx that carries the children's results.
 * Validation checks each child against this filter's shared Error object. It then runs the
 * children through EmulateCondition traces to warn when the combination can never come out one way
 * or the other. Display text, similarity and difference reports all recurse into the children, so
 * a nested filter indents and compares as one unit. An empty list shows a placeholder name, draws
 * a validation warning and evaluates to False.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions;

public class EmdFilter : EmdCondition
{
    [Similar]
    public EVDEFEN.Processor.Rules.LogicOperationEnum Operation { get; set; }

    [Similar]
    public List<EmdCondition> Conditions { get; set; }

    public override IEnumerable<ICondition> InnerConditions => Conditions;

    public EmdFilter()
    {
        // Starting with an empty list lets callers add conditions at once, and lets the count
        // checks below see zero rather than null.
        Conditions = new List<EmdCondition>();
    }

    public override bool HasProperties => true;
    public override string DisplayName => GetDisplayName();

    public override string CheckTitle(string checkItemName) => null;

    /// <summary>
    /// With no conditions it shows a placeholder, and with one it hands off to that child at the
    /// same indent. With several it writes a header line and then each child at indentLevel + 1.
    /// For example, indentLevel 1 with two And children gives a tab and "All EMD conditions must be
    /// met:", followed by each child indented by two tabs.
    /// </summary>
    public override string GetDisplayName(int indentLevel = 0)
    {
        if(Conditions == null || Conditions.Count == 0)
            return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "EMD conditions";
        else if(Conditions?.Count == 1)
            return Conditions[0].GetDisplayName(indentLevel);
        else if(Conditions?.Count > 1)
        {
            switch(Operation)
            {
                case EVDEFEN.Processor.Rules.LogicOperationEnum.And:
                    return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "All EMD conditions must be met:\n" + string.Join("\r\n", Conditions.Select(x => x.GetDisplayName(indentLevel + 1)));
                case EVDEFEN.Processor.Rules.LogicOperationEnum.Or:
                    return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "At least one of the EMD conditions must be met:\n" + string.Join("\r\n", Conditions.Select(x => x.GetDisplayName(indentLevel + 1)));
            }
        }

        // Reached only when there are several conditions and Operation is neither And nor Or.
        return "";
    }

    /// <summary>
    /// Order and duplicates are ignored: every condition on each side needs at least one similar
    /// counterpart on the other side. A null list and an empty list count as equal, but a null list
    /// never matches a non-empty one.
    /// </summary>
    public override bool IsSimilar(object otherItem)
    {
        if(otherItem is not EmdFilter otherFilter) return false;

        return base.IsSimilar(otherItem) &&
               (((Conditions?.Count ?? 0) == 0 && (otherFilter.Conditions?.Count ?? 0) == 0) ||
                Conditions != null && otherFilter.Conditions != null &&
                Conditions.All(c => otherFilter.Conditions.Any(oc => oc.IsSimilar(c))) &&
                otherFilter.Conditions.All(c => Conditions.Any(oc => oc.IsSimilar(c))));
    }

    /// <summary>
    /// Returns null rather than an empty array when nothing differs. The messages treat otherItem
    /// as the earlier state: conditions found only there are reported as deleted, and those found
    /// only here as new.
    /// </summary>
    public override string[] GetDifferences(object otherItem)
    {
        if(otherItem is not EmdFilter other) return null;
        List<string> differences = base.GetDifferences(otherItem)?.ToList() ?? new List<string>();

        if((Conditions?.Count ?? 0) == 0 && (other.Conditions?.Count ?? 0) == 0)
            return differences.Count == 0 ? null : differences.ToArray();

        // When the counts differ, only the count change is reported and the children are not
        // compared one by one.
        if((Conditions?.Count ?? 0) > (other.Conditions?.Count ?? 0))
        {
            differences.Add("There are more conditions");
        }
        else if((Conditions?.Count ?? 0) < (other.Conditions?.Count ?? 0))
            differences.Add("Fewer conditions");
        else if(Conditions != null && other.Conditions != null)
        {
            // Conditions are paired by Id, not by position or similarity, so a condition recreated
            // with a new Id shows up as both deleted and new.
            foreach(EmdCondition condition in other.Conditions)
            {
                EmdCondition foundCondition = Conditions.FirstOrDefault(x => x.Id == condition.Id);
                if(foundCondition == null)
                {
                    differences.Add($"Deleted condition \"{condition.DisplayName}\"");
                }
            }

            foreach(var condition in Conditions)
            {
                EmdCondition foundCondition = other.Conditions.FirstOrDefault(x => x.Id == condition.Id);
                if(foundCondition == null)
                {
                    differences.Add($"New condition \"{condition.DisplayName}\"");
                    continue;
                }

                string[] conditionDifferences = condition.GetDifferences(foundCondition);
                if(conditionDifferences?.Length > 0)
                {
                    differences.Add($"Condition \"{condition.DisplayName}\" changed:\n\t" + string.Join("\t\n", conditionDifferences));
                }
            }
        }

        return differences.Count == 0 ? null : differences.ToArray();
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, System.Threading.CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        // Each child writes to this filter's Error, so all messages gather in one place. Children
        // are checked before the empty test, which does nothing when the list is empty.
        foreach(var c in Conditions)
        {
            c.Error = Error;
            await c.CheckAsync(context, checkData, ct).ConfigureAwait(false);
        }

        if(Conditions.Count == 0)
        {
            Error.AddWarning("At least one condition needs to be selected.");
            return;
        }

        if(Operation == EVDEFEN.Processor.Rules.LogicOperationEnum.And)
        {
            // Pass one keeps adding every condition as MustBeTrue to one growing trace. A warning
            // is added on each step whose trace reports a ConflictCondition.
            var result = new TracedEmdCondition(null, null, null, null, null);

            foreach(EmdCondition condition in Conditions)
            {
                result = condition.EmulateCondition(result, EmulatedEnum.MustBeTrue);

                if(result.ConflictCondition != null)
                {
                    Error.AddWarning($"All conditions cannot be true at the same time.");
                }
            }

            // Pass two starts again from an empty trace and tries each condition as MustBeFalse,
            // keeping it only if no conflict arises. The warning is raised only if not one
            // condition could be made false.
            result = new TracedEmdCondition(null, null, null, null, null);
            bool noOne = true;

            foreach(EmdCondition condition in Conditions)
            {
                var test = condition.EmulateCondition(result, EmulatedEnum.MustBeFalse);
                if(test.ConflictCondition == null)
                {
                    result = test;
                    noOne = false;
                }
            }

            if(noOne) Error.AddWarning($"No condition can be false.");
        }

        // Mirrors the And checks with the roles swapped: all conditions must be able to be false
        // together, and at least one must be able to be true.
        if(Operation == EVDEFEN.Processor.Rules.LogicOperationEnum.Or)
        {
            var result = new TracedEmdCondition(null, null, null, null, null);

            foreach(EmdCondition condition in Conditions)
            {
                result = condition.EmulateCondition(result, EmulatedEnum.MustBeFalse);

                if(result.ConflictCondition != null)
                {
                    Error.AddWarning($"All conditions cannot be false at the same time.");
                }
            }

            result = new TracedEmdCondition(null, null, null, null, null);
            bool noOne = true;

            foreach(EmdCondition condition in Conditions)
            {
                var test = condition.EmulateCondition(result, EmulatedEnum.MustBeTrue);

                if(test.ConflictCondition == null)
                {
                    result = test;
                    noOne = false;
                }
            }

            if(noOne) Error.AddWarning($"No condition can be true.");
        }
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct)
    {
        // An empty or null list never accepts.
        if(Conditions == null || Conditions.Count <= 0)
            return False;

        // Child logging is switched off here, because the children's results are carried in
        // innerResults of the returned result instead.
        foreach(var condition in Conditions)
            condition.LogResult = false;

        var innerResults = new List<ConditionResultEx>();

        switch(Operation)
        {
            case EVDEFEN.Processor.Rules.LogicOperationEnum.And:
                // Stops at the first false child, so innerResults holds only the children already
                // evaluated. With results true, false, true, two children run and the result is
                // false with two inner results.
                foreach(EmdCondition condition in Conditions)
                {
                    ConditionResultEx result = await condition.IsAcceptAsync(gds, emd, context, ct).ConfigureAwait(false);
                    innerResults.Add(result);

                    if(!result.Result)
                    {
                        return new ConditionResultEx(this, false, innerResults, EVDEFEN.Processor.Rules.LogicOperationEnum.And);
                    }
                }

                return new ConditionResultEx(this, true, innerResults, EVDEFEN.Processor.Rules.LogicOperationEnum.And);

            case EVDEFEN.Processor.Rules.LogicOperationEnum.Or:
                foreach(EmdCondition condition in Conditions)
                {
                    ConditionResultEx result = await condition.IsAcceptAsync(gds, emd, context, ct).ConfigureAwait(false);
                    innerResults.Add(result);

                    if(result.Result)
                    {
                        return new ConditionResultEx(this, true, innerResults, EVDEFEN.Processor.Rules.LogicOperationEnum.Or);
                    }
                }

                // No child was true, so control falls through to the final false result.
                break;

            default:
                // Any operation other than And or Or, such as Not, is rejected here.
                throw new ArgumentOutOfRangeException();
        }

        return new ConditionResultEx(this, false, innerResults, Operation);
    }
}
