/*
 * Base class for rules that judge a single optional-service coupon. Each rule has an identity,
 * display text, a validation step, and timed evaluation with history recording. It also supports
 * similarity comparison and an emulation step over traced condition sets. CheckAsync makes sure
 * Error exists, then lets subclasses validate in OnCheckAsync. IsAcceptAsync either returns
 * ForcedResult or times the subclass's OnIsAcceptAsync, records history and tags the result with
 * the coupon. EmulateCondition folds this rule, forced true, forced false or left open, into a
 * TracedCouponCondition. It only matches conditions of exactly the same runtime type that
 * IsSimilar accepts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
    public abstract class CouponCondition : ICondition, ISimilarity
    {
        /// <summary>
        /// Each instance gets a new Guid, which CheckAsync later uses as the id of its CheckError.
        /// Result logging starts switched on.
        /// </summary>
        protected CouponCondition()
        {
            Id = Guid.NewGuid();
            LogResult = true;
        }

        #region Description

        [Editable(false)]
        public abstract string DisplayName { get; }

        public abstract bool HasProperties { get; }

        public Guid Id { get; set; }

        public virtual string CheckTitle(string checkItemName)
        {
            // An empty or whitespace item name gives just DisplayName; otherwise, for example,
            // "Status" and "EMD 1" give "Status for EMD 1".
            return string.IsNullOrWhiteSpace(checkItemName) ? DisplayName : DisplayName + " for " + checkItemName;
        }

        /// <summary>
        /// Flattens the condition tree depth-first with this condition first. A null
        /// InnerConditions yields just this one. For a parent with children A and B, where A holds
        /// A1, the order is parent, A, A1, B.
        /// </summary>
        public IEnumerable<ICondition> GetPlainConditions()
        {
            if (InnerConditions == null)
                return new[] { this };
            var l = new List<ICondition> { this };
            foreach (var c in InnerConditions)
            {
                l.AddRange(c.GetPlainConditions());
            }
            return l;
        }

        public virtual string GetDisplayName(int indentLevel = 0)
        {
            // Zero or negative levels add no indent; level 2 prefixes two tab characters.
            return indentLevel <= 0 ? DisplayName : new string('\t', indentLevel) + DisplayName;
        }

        [JsonIgnore]
        public virtual IEnumerable<ICondition> InnerConditions => null;

        [Editable(false)]
        public virtual string NameOfBlock => DisplayName;

        [Editable(false)]
        public virtual string Description => string.Empty;

        [Editable(false)]
        public virtual string[] Tags => Array.Empty<string>();

        #endregion

        #region Action

        /// <summary>
        /// Error is created only once, so repeated checks keep adding to the same CheckError before
        /// the subclass hook runs.
        /// </summary>
        public Task CheckAsync(DataContext context, object processor, CancellationToken ct)
        {
            if (Error == null)
                Error = new CheckError(Id, DisplayName);
            return OnCheckAsync(context, processor, ct);
        }

        [JsonIgnore]
        public CheckError Error { get; set; }

        protected virtual Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        /// <summary> Default = true </summary>
        public bool LogResult { get; set; }

        /// <summary>
        /// When set, IsAcceptAsync returns this value without calling OnIsAcceptAsync and without
        /// timing. The forced outcome is still recorded in history.
        /// </summary>
        public bool? ForcedResult { get; set; }

        public async Task<ConditionResultEx> IsAcceptAsync(GdsOptionalServiceCoupon coupon, DataContext context, CancellationToken ct)
        {
            if (ForcedResult.HasValue)
            {
                await HistoryItemOptionalServiceCouponConditionForcedResult.RecordAsync(context, this, coupon, ForcedResult.Value, ct).ConfigureAwait(false);
                return new ConditionResultEx(this, ForcedResult.Value);
            }

            // The elapsed time covers only the subclass evaluation, not the history recording that
            // follows.
            var sw = Stopwatch.StartNew();
            var result = await OnIsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
            sw.Stop();
            result.ElapsedMilliseconds = sw.ElapsedMilliseconds;
            // The result is recorded before CheckedItemName is assigned below.
            if (LogResult)
                await HistoryItemOptionalServiceCouponConditionResultEx.RecordAsync(context, this, coupon, result, ct).ConfigureAwait(false);
            // Tags the result with the coupon it came from. For example, EmdNo "X1" and Number 2
            // give "X1C2".
            if (!SuppressCheckedItemName)
                result.CheckedItemName = coupon.EmdNo + "C" + coupon.Number;
            return result;
        }

        public bool SuppressCheckedItemName { get; set; }

        /// <summary>
        /// Subclasses supply the actual test for one coupon; IsAcceptAsync wraps it with forcing,
        /// timing, logging and naming.
        /// </summary>
        protected abstract Task<ConditionResultEx> OnIsAcceptAsync(GdsOptionalServiceCoupon coupon, DataContext context, CancellationToken ct);
        
        #endregion

        #region Similarity

        public virtual bool IsSimilar(object otherItem)
        {
            // Any object that is not a CouponCondition is never similar, so the attribute
            // comparison only sees coupon conditions.
            if (otherItem is not CouponCondition c) return false;
            return SimilarAttribute.IsSimilar(this, c);
        }

        public virtual string[] GetDifferences(object otherItem)
        {
            // Unlike IsSimilar, this passes the other item on without checking its type first.
            return SimilarAttribute.GetDifferences(this, otherItem);
        }

        public ChangeBase GetChanges(object oldItem)
        {
            return SimilarAttribute.GetChanges(this, oldItem);
        }

        #endregion

        public override string ToString()
        {
            return "\"" + DisplayName + "\"";
        }

        #region True/False

        /// <summary>
        /// Each access builds a new ConditionResultEx owned by this condition.
        /// </summary>
        protected ConditionResultEx True => new(this, true);

        protected ConditionResultEx False => new(this, false);

        protected ConditionResultEx TrueFalse(bool result) => result ? True : False;

        #endregion

        /// <summary>
        /// Adds this condition to a traced set under the requested outcome. The set has four lists
        /// (true, false, can be true, can be false) and a conflict slot. Throughout, a match means
        /// an entry of exactly this runtime type that IsSimilar accepts. A result built with only
        /// the matched list and this as the conflict condition reports a contradiction.
        /// </summary>
        public virtual TracedCouponCondition EmulateCondition(TracedCouponCondition tracedCondition, EmulatedEnum emulateResult)
        {
            switch (emulateResult)
            {
                case EmulatedEnum.MustBeTrue:
                {
                        // A matching condition already known to be false contradicts a
                        // must-be-true requirement.
                        var trueConditions = tracedCondition.FalseConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                        if (trueConditions.Length > 0)
                        {
                            return new TracedCouponCondition(null, trueConditions, null, null, this);
                        }

                        var mustBeCanBeFalse = tracedCondition.CanBeFalseConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                        var mustBeCanBeTrue = tracedCondition.CanBeTrueConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                        // Matches that can only be false (in CanBeFalse but not in CanBeTrue) also
                        // contradict. For example, a match A only in CanBeFalse gives a conflict
                        // with A.
                        trueConditions = mustBeCanBeFalse.Except(mustBeCanBeTrue).ToArray();
                        if (trueConditions.Length > 0)
                        {
                            return new TracedCouponCondition(null, trueConditions, null, null, this);
                        }

                        // The remaining matches can still be true. They are settled as true: this
                        // and the CanBeTrue matches join TrueConditions, and every match leaves
                        // both can-be lists. For example, A in both can-be lists ends up only in
                        // TrueConditions, followed by this.
                        var canBeTrue = tracedCondition.CanBeFalseConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x))
                            .Concat(mustBeCanBeTrue)
                            .ToArray();
                        if (canBeTrue.Length > 0)
                        {
                            return new TracedCouponCondition(
                                tracedCondition.TrueConditions
                                    .Union(mustBeCanBeTrue)
                                    .Concat(new CouponCondition[] { this }).ToArray(),
                                tracedCondition.FalseConditions,
                                tracedCondition.CanBeTrueConditions.Except(canBeTrue).ToArray(),
                                tracedCondition.CanBeFalseConditions.Except(canBeTrue).ToArray());
                        }

                        // Without any match, the three-argument constructor is given the prior
                        // state, this condition and the requested outcome.
                        return new TracedCouponCondition(tracedCondition, this, EmulatedEnum.MustBeTrue);
                    }

                case EmulatedEnum.MustBeFalse:
                    {
                        // Mirror of MustBeTrue: a matching condition already known to be true
                        // contradicts must-be-false.
                        var mustBeFalse = tracedCondition.TrueConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                        if (mustBeFalse.Length > 0)
                        {
                            return new TracedCouponCondition(mustBeFalse, null, null, null, this);
                        }

                        var mustBeCanBeTrue = tracedCondition.CanBeTrueConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                        var mustBeCanBeFalse = tracedCondition.CanBeFalseConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
                        // Matches that can only be true, being in CanBeTrue but not in CanBeFalse,
                        // are conflicts here.
                        mustBeFalse = mustBeCanBeTrue.Except(mustBeCanBeFalse).ToArray();
                        if (mustBeFalse.Length > 0)
                        {
                            return new TracedCouponCondition(mustBeFalse, null, null, null, this);
                        }

                        // Leftover matches are settled as false: this and the CanBeFalse matches
                        // join FalseConditions, and every match is removed from both can-be lists.
                        var canBeFalse = mustBeCanBeFalse.Concat(tracedCondition.CanBeTrueConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x)))
                            .ToArray();
                        if (canBeFalse.Length > 0)
                        {
                            return new TracedCouponCondition(
                                tracedCondition.TrueConditions,
                                tracedCondition.FalseConditions
                                    .Union(mustBeCanBeFalse)
                                    .Concat(new CouponCondition[] { this }).ToArray(),
                                tracedCondition.CanBeTrueConditions.Except(canBeFalse).ToArray(),
                                tracedCondition.CanBeFalseConditions.Except(canBeFalse).ToArray());
                        }

                        return new TracedCouponCondition(tracedCondition, this, EmulatedEnum.MustBeFalse);
                    }

                case EmulatedEnum.CanBeTrue:
                    {
                        // A condition that may be true conflicts only with a similar one already
                        // fixed as false.
                        var canBeFalse = tracedCondition.FalseConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x))
                            .ToArray();
                        if (canBeFalse.Length > 0)
                        {
                            return new TracedCouponCondition(null, canBeFalse, null, null, this);
                        }

                        // If a similar condition is already true, the state stays as it is. A
                        // conflict slot that is set is cleared by rebuilding the state with a null
                        // conflict.
                        if (tracedCondition.TrueConditions
                            .Any(x => x.GetType() == GetType() && IsSimilar(x)))
                            return tracedCondition.ConflictCondition == null ?
                                tracedCondition :
                                new TracedCouponCondition(
                                    tracedCondition.TrueConditions,
                                    tracedCondition.FalseConditions,
                                    tracedCondition.CanBeTrueConditions,
                                    tracedCondition.CanBeFalseConditions,
                                    null);

                        // Otherwise this is appended to both the CanBeTrue and CanBeFalse lists,
                        // and the conflict slot is cleared.
                        return new TracedCouponCondition(
                            tracedCondition.TrueConditions,
                            tracedCondition.FalseConditions,
                            tracedCondition.CanBeTrueConditions.Concat(new CouponCondition[] { this })
                                .ToArray(),
                            tracedCondition.CanBeFalseConditions.Concat(new CouponCondition[] { this })
                                .ToArray(),
                            null);
                    }

                case EmulatedEnum.CanBeFalse:
                    {
                        // Mirror of CanBeTrue: the conflict is with a similar condition already
                        // fixed as true.
                        var canBeTrue = tracedCondition.TrueConditions
                            .Where(x => x.GetType() == GetType() && IsSimilar(x))
                            .ToArray();
                        if (canBeTrue.Length > 0)
                        {
                            return new TracedCouponCondition(canBeTrue, null, null, null, this);
                        }

                        // A similar condition that is already false leaves the state unchanged,
                        // apart from clearing any conflict.
                        if (tracedCondition.FalseConditions
                            .Any(x => x.GetType() == GetType() && IsSimilar(x)))
                            return tracedCondition.ConflictCondition == null ?
                                tracedCondition :
                                new TracedCouponCondition(
                                    tracedCondition.TrueConditions,
                                    tracedCondition.FalseConditions,
                                    tracedCondition.CanBeTrueConditions,
                                    tracedCondition.CanBeFalseConditions,
                                    null);

                        // As in CanBeTrue, this is appended to both can-be lists with no conflict.
                        return new TracedCouponCondition(
                            tracedCondition.TrueConditions,
                            tracedCondition.FalseConditions,
                            tracedCondition.CanBeTrueConditions.Concat(new CouponCondition[] { this })
                                .ToArray(),
                            tracedCondition.CanBeFalseConditions.Concat(new CouponCondition[] { this })
                                .ToArray(),
                            null);
                    }
            }

            // Reached only for an EmulatedEnum value that none of the four cases handles.
            throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
        }
    }
}
