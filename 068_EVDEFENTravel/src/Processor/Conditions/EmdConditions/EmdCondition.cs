/*
 * Base for conditions evaluated against an EMD. It supplies identity, display text, validation,
 * timed evaluation with history recording, similarity comparison and a symbolic emulation that
 * detects contradictory condition sets. Subclasses implement OnIsAcceptAsync and may override
 * OnCheckAsync; callers use CheckAsync and IsAcceptAsync, which wrap them. EmulateCondition places
 * this condition, or settles similar ones of the same runtime type, among the true, false,
 * can-be-true and can-be-false sets of a trace. It returns a conflict when the requested outcome
 * contradicts what the trace already holds.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
    public abstract class EmdCondition : ICondition, ISimilarity
    {
        protected EmdCondition()
        {
            // Each new instance gets a fresh Id. Results are recorded to history unless a caller
            // clears LogResult.
            Id = Guid.NewGuid();
            LogResult = true;
        }

        public Guid Id { get; set; }

        [Editable(false)]
        public abstract string DisplayName { get; }

        public virtual string CheckTitle(string checkItemName)
        {
            return string.IsNullOrWhiteSpace(checkItemName) ? DisplayName : DisplayName + " for " + checkItemName;
        }

        public IEnumerable<ICondition> GetPlainConditions()
        {
            // Flattens the tree depth-first, with each node before its children. For example, a
            // group G holding A and B yields G, A, B, and a node without inner conditions yields
            // only itself.
            if (InnerConditions == null) return new EmdCondition[] { this };
            List<ICondition> list = new List<ICondition> { this };
            foreach (ICondition innerCondition in InnerConditions)
            {
                list.AddRange(innerCondition.GetPlainConditions());
            }
            return list;
        }

        public virtual string GetDisplayName(int indentLevel = 0)
        {
            // Indents with one tab per level; zero or negative levels get no indent.
            return indentLevel <= 0 ? DisplayName : new string('\t', indentLevel) + DisplayName;
        }

        [Editable(false)]
        public virtual string NameOfBlock => DisplayName;

        [Editable(false)]
        public virtual string Description => string.Empty;

        [Editable(false)]
        public virtual string[] Tags => Array.Empty<string>();

        public abstract bool HasProperties { get; }

        [JsonIgnore]
        public virtual IEnumerable<ICondition> InnerConditions => null;

        public Task CheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Error is created only when absent, so a caller can assign its own Error first and
            // collect this condition's messages there.
            if (Error == null) Error = new CheckError(Id, DisplayName);
            return OnCheckAsync(context, checkData, ct);
        }

        [JsonIgnore]
        public CheckError Error { get; set; }

        protected virtual Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        public bool LogResult { get; set; }

        public bool? ForcedResult { get; set; }

        public async Task<ConditionResultEx> IsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct)
        {
            // A forced result skips evaluation and timing entirely. It is recorded to history
            // regardless of LogResult.
            if (ForcedResult.HasValue)
            {
                await HistoryItemEmdConditionForcedResult.RecordAsync(context, this, emd.EmdNumber, ForcedResult.Value, ct).ConfigureAwait(false);
                return new ConditionResultEx(this, ForcedResult.Value);
            }
            // Timing covers only the subclass evaluation; the history recording falls outside it.
            Stopwatch sw = Stopwatch.StartNew();
            ConditionResultEx result = await OnIsAcceptAsync(gds, emd, context, ct).ConfigureAwait(false);
            sw.Stop();
            result.ElapsedMilliseconds = sw.ElapsedMilliseconds;
            // Recording is skipped when LogResult has been cleared, for example by a grouping
            // caller.
            if (LogResult) await HistoryItemEmdConditionResultEx.RecordAsync(context, this, emd.EmdNumber, result, ct).ConfigureAwait(false);
            return result;
        }

        protected abstract Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct);

        public virtual bool IsSimilar(object otherItem)
        {
            if (!(otherItem is EmdCondition otherCondition)) return false;
            return SimilarAttribute.IsSimilar(this, otherCondition);
        }

        public virtual string[] GetDifferences(object otherItem)
        {
            return SimilarAttribute.GetDifferences(this, otherItem);
        }

        public ChangeBase GetChanges(object oldItem)
        {
            return SimilarAttribute.GetChanges(this, oldItem);
        }

        public override string ToString()
        {
            return '"' + DisplayName + '"';
        }

        /// <summary>
        /// Each access builds a new result bound to this condition.
        /// </summary>
        protected ConditionResultEx True => new ConditionResultEx(this, true);
        protected ConditionResultEx False => new ConditionResultEx(this, false);
        protected ConditionResultEx TrueFalse(bool result) => result ? True : False;




        public virtual TracedEmdCondition EmulateCondition(TracedEmdCondition tracedCondition, EmulatedEnum emulateResult)
        {
            // Throughout, "similar" means the same runtime type plus IsSimilar, so unrelated
            // conditions are never touched. Each branch either builds a new trace or returns the
            // input trace itself.
            switch (emulateResult)
            {
                case EmulatedEnum.MustBeTrue:
                    // MustBeTrue conflicts when a similar condition is already known to be false.
                    // The returned trace holds only those clashing conditions, with this as the
                    // conflict.
                    var cond = tracedCondition.FalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                    if (cond.Length > 0)
                    {
                        return new TracedEmdCondition(falseConditions: cond, conflict: this);
                    }
                    // A similar entry that can be false but not true also conflicts.
                    var cond1 = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                    var cond2 = tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                    cond = cond1.Except(cond2).ToArray();
                    if (cond.Length > 0)
                    {
                        return new TracedEmdCondition(falseConditions: cond, conflict: this);
                    }
                    // Entries that could go either way are settled as true. For example, if X was
                    // emulated as CanBeTrue it sits in both can-be sets, and a similar Y as
                    // MustBeTrue then yields TrueConditions plus X and Y, with X removed from both
                    // can-be sets.
                    cond = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).Concat(cond2).ToArray();
                    if (cond.Length > 0) return new TracedEmdCondition(trueConditions: tracedCondition.TrueConditions.Union(cond2).Concat(new EmdCondition[] { this }).ToArray(),
                        falseConditions: tracedCondition.FalseConditions,
                        canBeTrueConditions: tracedCondition.CanBeTrueConditions.Except(cond).ToArray(), canBeFalseConditions: tracedCondition.CanBeFalseConditions.Except(cond).ToArray());
                    // When no similar entry is found, the input trace, this and the outcome are
                    // passed to the trace constructor.
                    return new TracedEmdCondition(tracedCondition, this, emulateResult);
                case EmulatedEnum.MustBeFalse:
                    // MustBeFalse mirrors MustBeTrue with the true and false sides swapped.
                    cond = tracedCondition.TrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                    if (cond.Length > 0)
                    {
                        return new TracedEmdCondition(trueConditions: cond, conflict: this);
                    }
                    cond1 = tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                    cond2 = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                    cond = cond1.Except(cond2).ToArray();
                    if (cond.Length > 0)
                    {
                        return new TracedEmdCondition(trueConditions: cond, conflict: this);
                    }
                    cond = cond2.Concat(tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x))).ToArray();
                    if (cond.Length > 0) return new TracedEmdCondition(trueConditions: tracedCondition.TrueConditions,
                        falseConditions: tracedCondition.FalseConditions.Union(cond2).Concat(new EmdCondition[] { this }).ToArray(),
                        canBeTrueConditions: tracedCondition.CanBeTrueConditions.Except(cond).ToArray(), canBeFalseConditions: tracedCondition.CanBeFalseConditions.Except(cond).ToArray());
                    return new TracedEmdCondition(tracedCondition, this, emulateResult);
                case EmulatedEnum.CanBeTrue:
                    // CanBeTrue conflicts only with a similar entry that is known to be false.
                    cond = tracedCondition.FalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                    if (cond.Length > 0)
                    {
                        return new TracedEmdCondition(falseConditions: cond, conflict: this);
                    }
                    // A similar entry that is already true satisfies the request. The input is
                    // reused as it is, or rebuilt without its conflict if it had one.
                    if (tracedCondition.TrueConditions.Any(x => x.GetType() == GetType() && IsSimilar(x))) return tracedCondition.ConflictCondition == null ? tracedCondition : new TracedEmdCondition(trueConditions: tracedCondition.TrueConditions,
                        falseConditions: tracedCondition.FalseConditions, canBeTrueConditions: tracedCondition.CanBeTrueConditions, canBeFalseConditions: tracedCondition.CanBeFalseConditions);
                    // Otherwise this joins both can-be sets, since its outcome stays open.
                    return new TracedEmdCondition(trueConditions: tracedCondition.TrueConditions,
                        falseConditions: tracedCondition.FalseConditions,
                        canBeTrueConditions: tracedCondition.CanBeTrueConditions.Concat(new EmdCondition[] { this }).ToArray(),
                        canBeFalseConditions: tracedCondition.CanBeFalseConditions.Concat(new EmdCondition[] { this }).ToArray());
                case EmulatedEnum.CanBeFalse:
                    // CanBeFalse mirrors CanBeTrue with the true and false sides swapped.
                    cond = tracedCondition.TrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                    if (cond.Length > 0)
                    {
                        return new TracedEmdCondition(trueConditions: cond, conflict: this);
                    }
                    if (tracedCondition.FalseConditions.Any(x => x.GetType() == GetType() && IsSimilar(x))) return tracedCondition.ConflictCondition == null ? tracedCondition : new TracedEmdCondition(trueConditions: tracedCondition.TrueConditions,
                        falseConditions: tracedCondition.FalseConditions, canBeTrueConditions: tracedCondition.CanBeTrueConditions, canBeFalseConditions: tracedCondition.CanBeFalseConditions);
                    return new TracedEmdCondition(trueConditions: tracedCondition.TrueConditions,
                        falseConditions: tracedCondition.FalseConditions,
                        canBeTrueConditions: tracedCondition.CanBeTrueConditions.Concat(new EmdCondition[] { this }).ToArray(),
                        canBeFalseConditions: tracedCondition.CanBeFalseConditions.Concat(new EmdCondition[] { this }).ToArray());
                default:
                    throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
            }
        }
    }
}
