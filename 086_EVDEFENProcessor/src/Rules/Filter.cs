/*
 * Groups child conditions under one AND or OR operation and handles the group's evaluation,
 * validation, comparison and display text, recursing into nested filters through the same
 * overrides. Evaluation runs the children in list order and short-circuits. While it runs, each
 * child's before-check event is routed through this filter, and the handler is removed in a
 * finally block. Validation runs the base check first, then flags children whose type the scheme
 * does not allow, then checks the other children against the filter's Error. Last, it uses
 * EmulateCondition to warn when the group can never be true or never be false. A small extension
 * maps the operation enum to localized text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Rules
{
    /// <summary>
    /// A list of conditions combined by logically "AND" or by logically "OR".
    /// The list of conditions is stored in the "Conditions" property.
    /// The conditions from the list are combined depending on the value of the "Operation" property.
    /// An object of type "Filter" itself can be used as a condition.
    /// This allows to create complex conditions consisting of conditions groups.
    /// </summary>
    [Description(
        @"A list of conditions combined by ""AND"" or ""OR"". The list of conditions is stored in the ""Conditions"" property. The conditions from the list are combined depending on the value of the ""Operation"" property. An object of type ""Filter"" itself can be used as a condition. This allows to create complex conditions consisting of conditions groups.")]
    public class Filter : Condition
    {
        public Filter() : base(null)
        {
            // Starting with an empty list lets the Count-based branches below run on a new filter.
            // An empty filter evaluates to False and gets a warning when checked.
            Conditions = new List<Condition>();
        }


        /// <summary>
        /// Determines whether conditions in a list are combined by "OR" or "AND".
        /// </summary>
        [Similar]
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling =
            Newtonsoft.Json.DefaultValueHandling.Include)]
        [Description(@"Determines whether conditions in a list are combined by ""OR"" or ""AND"".")]
        public LogicOperationEnum Operation { get; set; }

        /// <summary>
        /// List of conditions.
        /// </summary>
        [Similar]
        [Description(@"List of conditions.")]
        public List<Condition> Conditions { get; set; }

        /// <summary>
        /// A condition that does not belong to a scheme whose condition types are <paramref name="types"/>: nested groups
        /// and NotCondition wrappers always belong; any other condition only if its exact runtime type is listed.
        /// </summary>
        internal static bool IsAlienCondition(Condition c, IEnumerable<Type> types) =>
            c is not Filter && c is not NotCondition && types.All(x => x != c.GetType());

        /// <summary>
        /// Returns the Conditions list itself, typed as the child enumeration, so callers walking
        /// InnerConditions see the same objects the filter evaluates.
        /// </summary>
        public override IEnumerable<ICondition> InnerConditions => Conditions;

        /// <summary>
        /// Has additional properties on the user interface, even though it has no conditions directly
        /// </summary>
        public override bool HasProperties => true;

        /// <summary>
        /// Recomputed on every read by calling GetDisplayName at indent level 0, so it always
        /// reflects the current Conditions and Operation.
        /// </summary>
        public override string DisplayName => GetDisplayName();


        /// <summary>
        /// Returns null for exactly one child, so no group heading is shown when the single
        /// condition stands alone. With zero or several children, the heading depends only on
        /// Operation; for example, Or with checkItemName "X" gives "At least one of the conditions
        /// must be met for X".
        /// </summary>
        public override string CheckTitle(string checkItemName)
        {
            if (Conditions.Count == 1)
                return null;
            
            string title = (Operation == LogicOperationEnum.And)
                ? "All conditions must be met"
                : "At least one of the conditions must be met";

            if (!string.IsNullOrWhiteSpace(checkItemName)) title += $" for {checkItemName}";

            return title;
        }

        /// <summary>
        /// With one child, returns that child's text at the same indent, so the group adds no
        /// visible level. With several, adds a heading and renders each child one level deeper.
        /// With none, returns only the operation word prefixed by indentLevel tabs, e.g. Or at
        /// level 2 gives "\t\tOR". An operation value outside And/Or yields an empty string.
        /// </summary>
        public override string GetDisplayName(int indentLevel = 0)
        {
            if (Conditions.Count == 1)
                return Conditions[0].GetDisplayName(indentLevel);
            
            if (Conditions.Count > 1)
                switch (Operation)
                {
                    case LogicOperationEnum.And:
                        // The heading itself is not indented and ends with "\n", while the
                        // children are joined with "\r\n". Any indentation of child lines comes
                        // from their own GetDisplayName.
                        return "All conditions must be met:\n" +
                               string.Join("\r\n",
                                   Conditions.Select(x => x.GetDisplayName(indentLevel + 1)));
                    case LogicOperationEnum.Or:
                        return "At least one of the conditions must be met:\n" +
                               string.Join("\r\n",
                                   Conditions.Select(x => x.GetDisplayName(indentLevel + 1)));
                }

            switch (Operation)
            {
                case LogicOperationEnum.And:
                    return indentLevel <= 0 ? "AND" : new string('\t', indentLevel) + "AND";
                case LogicOperationEnum.Or:
                    return indentLevel <= 0 ? "OR" : new string('\t', indentLevel) + "OR";
            }

            return "";
        }
        /// <summary>
        /// Compares children as sets, in both directions and ignoring order and duplicates. For
        /// example, [A, A, B] is similar to [B, A] when each item finds a similar partner. If one
        /// filter is empty and the other is not, the second All fails, so they are not similar.
        /// Base similarity must also hold.
        /// </summary>
        public override bool IsSimilar(object otherItem)
        {
            Filter otherFilter = otherItem as Filter;
            if (otherFilter == null) return false;
            return base.IsSimilar(otherItem) && (
                (Conditions.Count == 0 && otherFilter.Conditions.Count == 0) ||
                (Conditions.All(c => otherFilter.Conditions.Any(oc => oc.IsSimilar(c))) &&
                 otherFilter.Conditions.All(c => Conditions.Any(oc => oc.IsSimilar(c)))));
        }
        /// <summary>
        /// Collects readable differences against another filter, starting from the base class
        /// differences. Returns null when the other object is not a Filter or when nothing differs.
        /// </summary>
        public override string[] GetDifferences(object otherItem)
        {
            Filter otherFilter = otherItem as Filter;
            if (otherFilter == null) return null;

            var result = (base.GetDifferences(otherItem)?.ToList() ?? new List<string>());

            if (Conditions.Count == 0 && otherFilter.Conditions.Count == 0)
                return result.Count == 0 ? null : result.ToArray();

            // A count mismatch adds a single message and skips the per-condition comparison.
            // "There are more conditions" means this filter has more children than the other one.
            if (Conditions.Count > otherFilter.Conditions.Count)
            {
                result.Add("There are more conditions");
            }
            else if (Conditions.Count < otherFilter.Conditions.Count)
                result.Add("Fewer conditions");
            else
            {
                // With equal counts, children are matched by Id, not by position. If this has Ids
                // [1, 3] and the other has [1, 2], the result reports Id 2 as deleted (named from
                // the other filter), Id 3 as new, and compares the two Id 1 conditions
                // recursively.
                foreach (var condition in otherFilter.Conditions)
                {
                    var thisCondition = Conditions.FirstOrDefault(x => x.Id == condition.Id);
                    if (thisCondition == null)
                        result.Add($"Deleted condition \"{condition.DisplayName}\"");
                }

                foreach (var condition in Conditions)
                {
                    var otherCondition = otherFilter.Conditions.FirstOrDefault(x => x.Id == condition.Id);
                    if (otherCondition == null)
                        result.Add($"New condition \"{condition.DisplayName}\"");
                    else
                    {
                        // A nested null or empty result means the matched pair is unchanged.
                        // Otherwise, its lines are appended under one entry that names the
                        // condition.
                        var difs = condition.GetDifferences(otherCondition);
                        if (difs is { Length: > 0 })
                            result.Add($"Condition \"{condition.DisplayName}\" changed:\n\t" + string.Join("\t\n", difs));
                    }
                }
            }

            return result.Count == 0 ? null : result.ToArray();
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData,
            CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // When the scheme supplies no list of possible types, the alien-condition check is
            // skipped entirely and every child is checked below.
            Type[] allConditionTypes = checkData.PossibleConditionTypes;
            Condition[] alienConditions = null;

            if (allConditionTypes != null)
            {
                // Matching is by exact runtime type, so a subclass of a listed type is reported as
                // alien. Nested filters and NotCondition wrappers are never reported here.
                alienConditions = Conditions.Where(c => IsAlienCondition(c, allConditionTypes)).ToArray();
                if (alienConditions.Length > 0)
                {
                    //If condition scheme types do not match, the scheme may be exported/imported with a condition that does not correspond to this condition scheme type.
                    Error.AddCommonError(
                        "This scheme was probably created from a different scheme type and contains invalid conditions. It is necessary to recreate such conditions. Use the conditions available when editing.");
                    foreach (var c in alienConditions)
                        Error.AddError($"Condition \"{c.DisplayName}\" cannot be used with this scheme type.");
                }
            }


            foreach (var c in Conditions)
            {
                // Alien children are found by reference, and their own checks are not run. Only
                // the errors added above are reported for them.
                if (alienConditions is { Length: > 0 } && alienConditions.Any(x => x == c))
                    continue;
                // Each child is given this filter's Error before its check runs. This means the
                // child's messages are reported through the same error object as the group's own
                // messages.
                c.Error = Error;
                await c.CheckAsync(context, checkData, ct).ConfigureAwait(false);
            }

            // The empty case returns early because the emulation passes below need at least one
            // child to say anything meaningful.
            if (Conditions.Count == 0)
            {
                Error.AddWarning("At least one condition needs to be selected.");
                return;
            }

            // For AND, the first pass chains MustBeTrue through every child in order. A conflict
            // means the children contradict each other, so the whole group can never be true.
            if (Operation == LogicOperationEnum.And)
            {
                var result = new TracedCondition();
                foreach (var condition in Conditions)
                {
                    result = condition.EmulateCondition(result, EmulatedEnum.MustBeTrue);
                    if (result.ConflictCondition != null)
                    {
                        Error.AddWarning("All conditions cannot be true at the same time.");
                    }
                }

                // The AND group is false if any one child can be false. Each child is tried as
                // MustBeFalse against the state of the children accepted so far, and a child is
                // folded in only if it causes no conflict. noOne stays true only when every child
                // conflicts.
                result = new TracedCondition();
                bool noOne = true;
                foreach (var condition in Conditions)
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

            // OR mirrors the AND checks. The first pass asks whether all children can be false
            // together. The second pass asks whether at least one child can be true.
            if (Operation == LogicOperationEnum.Or)
            {
                var result = new TracedCondition();
                foreach (var condition in Conditions)
                {
                    result = condition.EmulateCondition(result, EmulatedEnum.MustBeFalse);
                    if (result.ConflictCondition != null)
                    {
                        Error.AddWarning("All conditions cannot be false at the same time.");
                    }
                }

                result = new TracedCondition();
                bool noOne = true;
                foreach (var condition in Conditions)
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

        /// <summary>
        /// Traces the base first, then every child with this filter's Error assigned. Unlike
        /// OnCheckAsync, no children are skipped here.
        /// </summary>
        public override void TraceCheck(DataContext context, TraceCheckData tracedCheckData,
            ConditionsStep tracingStep)
        {
        
            base.TraceCheck(context, tracedCheckData, tracingStep);

            foreach (var c in Conditions)
            {
                c.Error = Error;
                c.TraceCheck(context, tracedCheckData, tracingStep);
            }
        }


        /// <summary>
        /// An empty filter returns False without evaluating anything. Each child is set not to log
        /// its own result and is subscribed to forward its before-check event through this filter.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (Conditions.Count <= 0)
                return False;
            foreach (var condition in Conditions)
            {
                condition.LogResult = false;
                condition.OnBeforeConditionCheck += CallOnBeforeConditionCheck;

            }
            // The try/finally removes the handlers added above even when a child throws or the
            // operation is not supported. This keeps repeated evaluations from stacking duplicate
            // subscriptions on the same children.
            try
            {

                LogicOperationEnum filterOperation = Operation;
                List<ConditionResultEx> inners = new List<ConditionResultEx>();

                switch (filterOperation)
                {
                    // AND stops at the first false child, and inners holds results only up to and
                    // including that child. For example, [A true, B false, C] returns false with
                    // inners [A, B], and C is never evaluated.
                    case LogicOperationEnum.And:
                    {
                        Serilog.Log.Debug("Check {Count} conditions by 'AND': {ConditionNames}", Conditions.Count, Conditions.Select(x => x.DisplayName).ToArray());


                        foreach (Condition cond in Conditions)
                        {
                            var conditionResult = await cond.IsAcceptAsync(item, context, restrictions, ct)
                                .ConfigureAwait(false);
                            inners.Add(conditionResult);
                            if (!conditionResult.Result)
                                return new ConditionResultEx(this, false, inners, LogicOperationEnum.And);
                        }

                        return new ConditionResultEx(this, true, inners, LogicOperationEnum.And);
                    }
                    // OR stops at the first true child. For example, [A false, B true, C] returns
                    // true with inners [A, B]. If no child is true, every result is collected and
                    // the group is false.
                    case LogicOperationEnum.Or:
                    {
                        Serilog.Log.Debug("Check {Count} conditions by 'OR': {ConditionNames}", Conditions.Count, Conditions.Select(x => x.DisplayName).ToArray());

                        foreach (Condition condition in Conditions)
                        {
                            var conditionResult = await condition.IsAcceptAsync(item, context, restrictions, ct)
                                .ConfigureAwait(false);
                            inners.Add(conditionResult);
                            if (conditionResult.Result)
                                return new ConditionResultEx(this, true, inners, LogicOperationEnum.Or);
                        }

                        return new ConditionResultEx(this, false, inners, Operation);
                    }
                    default:
                        // Any operation value other than And or Or throws here, after the handlers
                        // were attached. The finally block below still detaches them.
                        throw new ArgumentOutOfRangeException();
                }

            }
            finally
            {
                foreach(var condition in Conditions)
                    condition.OnBeforeConditionCheck -= CallOnBeforeConditionCheck;

            }
        }
        
        /// <summary>
        /// Checks whether the filter contains a condition from the list
        /// </summary>
        /// <param name="conditionType"></param>
        /// <returns></returns>
        public bool HasConditionType(Type conditionType)
        {
            // Searches recursively for a child whose runtime type is equivalent to conditionType,
            // so subclasses do not match. A NotCondition matches through its direct operand, which
            // is compared only by type and is not searched further. A nested Filter is searched
            // with the same rule.
            return Conditions.Any(c => c.GetType().IsEquivalentTo(conditionType)
                                       || c is NotCondition
                                       {
                                           Operand: { } operand
                                       } && operand.GetType().IsEquivalentTo(conditionType)
                                       || c is Filter filter && filter.HasConditionType(conditionType));
        }

        /// <summary>
        /// Collects matches depth-first in list order into a new list on each call. Negated matches
        /// are returned as the unwrapped NotCondition operand, so callers cannot tell them apart
        /// from plain ones. Exact type matching means instances of subclasses of T are not
        /// returned.
        /// </summary>
        public IEnumerable<T> FindConditions<T>() where T : Condition
        {
            List<T> tConditions = new List<T>();
            foreach (var c in Conditions)
            {
                if (c.GetType().IsEquivalentTo(typeof(T)))
                    tConditions.Add((T) c);
                else if (c is NotCondition
                         {
                             Operand: { } operand
                         } && operand.GetType().IsEquivalentTo(typeof(T)))
                    tConditions.Add((T) ((NotCondition) c).Operand);
                else if (c is Filter filter)
                {
                    IEnumerable<T> filterFindConditions = filter.FindConditions<T>();
                    tConditions.AddRange(filterFindConditions);
                }
            }

            return tConditions;
        }

        /// <summary>
        /// Flattens the tree in pre-order with this filter placed first, then each child's own
        /// flattening. For example, a filter F holding empty filters G and H yields [F, G, H].
        /// </summary>
        public override IEnumerable<ICondition> GetPlainConditions()
        {
            List<ICondition> result = new List<ICondition>{this};
            foreach (Condition condition in Conditions)
            {
                result.AddRange(condition.GetPlainConditions());
            }

            return result;
        }

        /// <summary>
        /// Propagates a TracedCondition state through the children to decide whether this group can
        /// satisfy the requested outcome. When every child must take the same value (And true, Or
        /// false, And can-be-true, Or can-be-false), the state is threaded through all children,
        /// and the first conflict is returned at once.
        /// </summary>
        public override TracedCondition EmulateCondition(TracedCondition tracedCondition,
            EmulatedEnum emulateResult)
        {
            switch (emulateResult)
            {
                case EmulatedEnum.MustBeTrue:
                    switch (Operation)
                    {
                        case LogicOperationEnum.And:
                            TracedCondition result = tracedCondition;
                            foreach (var condition in Conditions)
                            {
                                result = condition.EmulateCondition(result, EmulatedEnum.MustBeTrue);
                                if (result.ConflictCondition != null)
                                    return result;
                            }

                            return result;
                        case LogicOperationEnum.Or:
                            // An OR that must be true needs only some child to be true. So the
                            // code builds a new state from the incoming sets plus this filter,
                            // then folds in each child that can be true without conflict.
                            // Conflicting children are skipped instead of failing the group.
                            TracedCondition test = new TracedCondition(tracedCondition.TrueConditions,
                                tracedCondition.FalseConditions, tracedCondition.CanBeTrueConditions,
                                tracedCondition.CanBeFalseConditions, this);
                            // With a single child, the OR is exactly that child, so the stronger
                            // MustBeTrue requirement is used instead of CanBeTrue.
                            if (Conditions.Count == 1)
                            {
                                TracedCondition result2 = Conditions[0].EmulateCondition(test, EmulatedEnum.MustBeTrue);
                                if (result2.ConflictCondition == null)
                                    test = result2;
                            }
                            else
                            {
                                foreach (var cc in Conditions)
                                {
                                    TracedCondition result2 = cc.EmulateCondition(test, EmulatedEnum.CanBeTrue);
                                    if (result2.ConflictCondition == null)
                                        test = result2;
                                }
                            }

                            return test;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                case EmulatedEnum.MustBeFalse:
                    switch (Operation)
                    {
                        case LogicOperationEnum.And:
                            // An AND that must be false needs only some child to be false, so it
                            // mirrors the OR case above using CanBeFalse. A single child is again
                            // held to the stronger MustBeFalse requirement.
                            TracedCondition test = new TracedCondition(tracedCondition.TrueConditions,
                                tracedCondition.FalseConditions, tracedCondition.CanBeTrueConditions,
                                tracedCondition.CanBeFalseConditions, this);
                            if (Conditions.Count == 1)
                            {
                                TracedCondition result2 = Conditions[0].EmulateCondition(test, EmulatedEnum.MustBeFalse);
                                if (result2.ConflictCondition == null)
                                    test = result2;
                            }
                            else
                            {
                                foreach (var c in Conditions)
                                {
                                    TracedCondition result2 = c.EmulateCondition(test, EmulatedEnum.CanBeFalse);
                                    if (result2.ConflictCondition == null)
                                        test = result2;
                                }
                            }

                            return test;
                        case LogicOperationEnum.Or:
                            TracedCondition result = tracedCondition;
                            foreach (var condition in Conditions)
                            {
                                result = condition.EmulateCondition(result, EmulatedEnum.MustBeFalse);
                                if (result.ConflictCondition != null)
                                    return result;
                            }

                            return result;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                case EmulatedEnum.CanBeTrue:
                    switch (Operation)
                    {
                        case LogicOperationEnum.And:
                            TracedCondition result = tracedCondition;
                            foreach (var condition in Conditions)
                            {
                                result = condition.EmulateCondition(result, EmulatedEnum.CanBeTrue);
                                if (result.ConflictCondition != null)
                                    return result;
                            }

                            return result;
                        case LogicOperationEnum.Or:
                            // For can-be-true on OR, conflicting children are ignored and each
                            // non-conflicting child is folded into a new state that includes this
                            // filter. There is no single-child special case here.
                            TracedCondition test = new TracedCondition(tracedCondition.TrueConditions,
                                tracedCondition.FalseConditions, tracedCondition.CanBeTrueConditions,
                                tracedCondition.CanBeFalseConditions, this);
                            foreach (var c in Conditions)
                            {
                                TracedCondition result2 = c.EmulateCondition(test, EmulatedEnum.CanBeTrue);
                                if (result2.ConflictCondition == null) test = result2;
                            }

                            return test;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                case EmulatedEnum.CanBeFalse:
                    switch (Operation)
                    {
                        case LogicOperationEnum.And:
                            // For can-be-false on AND, the children are handled the same way with
                            // CanBeFalse.
                            TracedCondition test = new TracedCondition(tracedCondition.TrueConditions,
                                tracedCondition.FalseConditions, tracedCondition.CanBeTrueConditions,
                                tracedCondition.CanBeFalseConditions, this);
                            foreach (var c in Conditions)
                            {
                                TracedCondition result2 = c.EmulateCondition(test, EmulatedEnum.CanBeFalse);
                                if (result2.ConflictCondition == null) test = result2;
                            }

                            return test;
                        case LogicOperationEnum.Or:
                            TracedCondition result = tracedCondition;
                            foreach (var condition in Conditions)
                            {
                                result = condition.EmulateCondition(result, EmulatedEnum.CanBeFalse);
                                if (result.ConflictCondition != null)
                                    return result;
                            }

                            return result;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                default:
                    // An unknown emulation mode throws and reports the offending value; unknown
                    // operations inside each mode throw without details.
                    throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
            }
        }
    }

    public static class LogicOperationEnumHelper
    {
        /// <summary>
        /// Returns the localized And/Or text from GlobalStrings. Any other value falls back to the
        /// enum's name from ToString.
        /// </summary>
        public static string ToHumanString(this LogicOperationEnum value)
        {
            switch (value)
            {
                case LogicOperationEnum.And:
                    return GlobalStrings.LogicOperationEnum_And;
                case LogicOperationEnum.Or:
                    return GlobalStrings.LogicOperationEnum_Or;
            }

            return value.ToString();
        }
    }
}
