/*
 * Base class for conditions checked against a single GdsTicketCoupon, combining the ICondition
 * validation contract with ISimilarity comparison. Evaluation goes through IsAcceptAsync, which
 * can return a ForcedResult at once; otherwise it times the subclass's OnIsAcceptAsync and records
 * the outcome in the context history. Validation goes through CheckAsync into OnCheckAsync, with a
 * CheckError that composites share with their children. EmulateCondition reasons about outcomes
 * without evaluating anything: it places this condition in the true, false or undecided lists of a
 * TracedCouponCondition and reports contradictions with similar conditions of the same runtime
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public abstract class CouponCondition : ICondition, ISimilarity
	{
		#region Constructor

		protected CouponCondition()
		{
			// Each instance gets a fresh Id; CouponFilter.GetDifferences pairs old and new
			// children by this Id, so replacing it makes a condition look deleted and re-added.
			Id = Guid.NewGuid();
			// Results are logged by default; composites switch this off on their children so that
			// only the composite's own result reaches the history.
			LogResult = true;
		}

		#endregion

		#region Interface implementation

		[System.ComponentModel.DataAnnotations.Editable(false)]
		public abstract string DisplayName { get; }

		public Guid Id { get; set; }

		public virtual string CheckTitle(string checkItemName)
		{
			// Example: DisplayName "Class check" with checkItemName "T1" gives "Class check for
			// T1"; a null or whitespace name gives the bare DisplayName.
			return string.IsNullOrWhiteSpace(checkItemName) ? DisplayName : DisplayName + " for " + checkItemName;
		}

		public IEnumerable<ICondition> GetPlainConditions()
		{
			// Flattens the tree in pre-order, parent first: a filter holding leaves A and B yields
			// filter, A, B, while a leaf yields only itself.
			if ((InnerConditions == null)) return new[] { this};
			List<ICondition> result = new List<ICondition>() {this};
			foreach (ICondition condition in InnerConditions)
			{
				result.AddRange(condition.GetPlainConditions());
			}
			return result;
		}

		public virtual string GetDisplayName(int indentLevel = 0)
		{
			// Prefixes one tab per level, so level 2 gives "\t\tName"; zero or negative levels add
			// nothing.
			return indentLevel <= 0 ? DisplayName : new string('\t', indentLevel) + DisplayName;
		}

		[JsonIgnore]
		public virtual IEnumerable<ICondition> InnerConditions => null;

		[System.ComponentModel.DataAnnotations.Editable(false)]
		public virtual string NameOfBlock => DisplayName;

		[System.ComponentModel.DataAnnotations.Editable(false)]
		public virtual string Description => string.Empty;

		[System.ComponentModel.DataAnnotations.Editable(false)]
		public virtual string[] Tags => Array.Empty<string>();

		public Task CheckAsync(DataContext context, object processor, CancellationToken ct)
		{
			// Error is created only when null, so a composite that assigned its own Error to a
			// child before calling this collects all messages in one shared CheckError.
			if (Error == null) Error = new CheckError(Id, DisplayName);
			return OnCheckAsync(context, processor, ct);
		}

		[JsonIgnore]
		public CheckError Error { get; set; }

		protected virtual Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
		{
			return Task.CompletedTask;
		}

		#endregion

		#region Public properties

		public abstract bool HasProperties { get; }

		public bool LogResult { get; set; }

		public bool? ForcedResult { get; set; }


		public async Task<ConditionResultEx> IsAcceptAsync(GdsTicketCoupon coupon, DataContext context,
			CancellationToken ct)
		{
			// A forced value skips OnIsAcceptAsync entirely and is recorded with its own history
			// item; that result gets neither an elapsed time nor a CheckedItemName.
			if (ForcedResult.HasValue)
			{
				HistoryItemCouponConditionForcedResult.Record(context, this, coupon, ForcedResult.Value);
				return new ConditionResultEx(this, ForcedResult.Value);
			}
			// The timing covers only the subclass evaluation, so a composite's time includes the
			// nested evaluation of its children.
			var sw = System.Diagnostics.Stopwatch.StartNew();
			ConditionResultEx result = await OnIsAcceptAsync(coupon, context, ct).ConfigureAwait(false);
			sw.Stop();
			result.ElapsedMilliseconds = sw.ElapsedMilliseconds;
			if (LogResult) HistoryItemCouponConditionResultEx.Record(context, this, coupon, result);
			// Tags the result with the ticket and coupon numbers, so ticket "12345" coupon 2 gives
			// "12345C2".
			if (!SuppressCheckedItemName) result.CheckedItemName = $"{coupon.TicketNo}C{coupon.CouponNo}";

			return result;
		}

		public bool SuppressCheckedItemName { get; set; }

		public virtual bool IsSimilar(object otherItem)
		{
			// Besides this type check, EmulateCondition also requires an exact runtime type match
			// before it calls this method.
			if (otherItem is not CouponCondition anotherCondition) return false;
			return SimilarAttribute.IsSimilar(this, anotherCondition);
		}

		public virtual string[] GetDifferences(object otherItem)
		{
			return SimilarAttribute.GetDifferences(this, otherItem);
		}

		public BelbeRix.Similar.ChangeBase GetChanges(object oldItem)
		{
			return SimilarAttribute.GetChanges(this, oldItem);
		}

		public override string ToString()
		{
			return $"\"{DisplayName}\"";
		}

		#endregion

		protected abstract Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext context,
			CancellationToken ct);

		/// <summary>
		/// Each access builds a new result object, so results are never shared between calls.
		/// </summary>
		protected ConditionResultEx True => new ConditionResultEx(this, true);

		protected ConditionResultEx False => new ConditionResultEx(this, false);

		protected ConditionResultEx TrueFalse(bool result) => result ? True : False;

		/// <summary>
		/// Adds this condition to a trace under the requested outcome and returns a new trace. Only
		/// conditions of exactly the same runtime type that are IsSimilar to this one count as
		/// matches. Any return built with this as the fifth constructor argument is the form that
		/// CouponFilter detects as a conflict through ConflictCondition.
		/// </summary>
		public virtual TracedCouponCondition EmulateCondition(TracedCouponCondition tracedCondition,
			EmulatedEnum emulateResult)
		{
			switch (emulateResult)
			{
				case EmulatedEnum.MustBeTrue:
					// MustBeTrue: a similar condition that is already required to be false is a
					// direct contradiction.
					CouponCondition[] cantn =
						tracedCondition.FalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x))
							.ToArray();
					if (cantn.Length != 0)
					{
						return new TracedCouponCondition(null, cantn, null, null, this);
					}

					// Similar conditions that may be false and are not also listed as possibly
					// true count as contradictions too.
					cantn = tracedCondition.CanBeFalseConditions
						.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
					CouponCondition[] cbtn =
						(tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x))
							.ToArray());
					cantn = cantn.Except(cbtn).ToArray();
					if (cantn.Length != 0)
					{
						return new TracedCouponCondition(null, cantn, null, null, this);
					}

					// Otherwise the similar undecided conditions are resolved: the possibly-true
					// ones and this condition move to TrueConditions, and every match leaves both
					// undecided lists.
					CouponCondition[] confn =
						tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x))
							.Concat(cbtn).ToArray();

					// If no similar condition appears in either undecided list, the three-argument
					// constructor records this condition against the unchanged trace.
					if (confn.Length != 0)
						return new TracedCouponCondition(tracedCondition.TrueConditions.Union(cbtn).Concat(new[]{this}).ToArray(),
							tracedCondition.FalseConditions,
							tracedCondition.CanBeTrueConditions.Except(confn).ToArray(),
							tracedCondition.CanBeFalseConditions.Except(confn).ToArray());
					else
						return new TracedCouponCondition(tracedCondition, this, emulateResult);
				// MustBeFalse mirrors MustBeTrue with the sides swapped: a similar condition that
				// is already required to be true is the contradiction.
				case EmulatedEnum.MustBeFalse:
					CouponCondition[] cfnt =
						tracedCondition.TrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x))
							.ToArray();
					if (cfnt.Length != 0)
					{
						return new TracedCouponCondition(cfnt, null, null, null, this);
					}

					CouponCondition[] cbtf = tracedCondition.CanBeTrueConditions
						.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
					CouponCondition[] cbff = tracedCondition.CanBeFalseConditions
						.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
					// Similar conditions that may be true but are not also listed as possibly
					// false conflict with a forced false.
					cfnt = (cbtf.Except(cbff)).ToArray();
					if (cfnt.Length != 0)
					{
						return new TracedCouponCondition(cfnt, null, null, null, this);
					}

					// Otherwise the matched conditions leave both undecided lists, and the similar
					// possibly-false ones join FalseConditions together with this condition.
					CouponCondition[] confnt =
						(cbff.Concat(tracedCondition.CanBeTrueConditions
							.Where(x => x.GetType() == GetType() && IsSimilar(x)))).ToArray();

					if (confnt.Length != 0)
						return new TracedCouponCondition(tracedCondition.TrueConditions,
							tracedCondition.FalseConditions.Union(cbff).Concat(new[]{this}).ToArray(),
							tracedCondition.CanBeTrueConditions.Except(confnt).ToArray(),
							tracedCondition.CanBeFalseConditions.Except(confnt).ToArray());
					else
						return new TracedCouponCondition(tracedCondition, this, emulateResult);
				// CanBeTrue conflicts only with a similar condition that is already required to be
				// false.
				case EmulatedEnum.CanBeTrue:
					CouponCondition[] cantt =
						tracedCondition.FalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x))
							.ToArray();
					if (cantt.Length != 0)
					{
						return new TracedCouponCondition(null, cantt, null, null, this);
					}

					// If a similar condition is already true, nothing new is learned; a trace that
					// carries a conflict is rebuilt with the four-argument constructor instead of
					// being returned as it is. Otherwise this condition goes into both undecided
					// lists.
					if (tracedCondition.TrueConditions.Any(x =>
						x.GetType() == GetType() && IsSimilar(x))) return tracedCondition.ConflictCondition == null ? tracedCondition : new TracedCouponCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions, tracedCondition.CanBeTrueConditions, tracedCondition.CanBeFalseConditions);
					else
						return new TracedCouponCondition(tracedCondition.TrueConditions,
							tracedCondition.FalseConditions,
							tracedCondition.CanBeTrueConditions.Concat(new[] {this}).ToArray(),
							tracedCondition.CanBeFalseConditions.Concat(new[] {this}).ToArray());
				// CanBeFalse mirrors CanBeTrue and conflicts only with a similar condition that is
				// already required to be true.
				case EmulatedEnum.CanBeFalse:
					CouponCondition[] cftf =
						tracedCondition.TrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x))
							.ToArray();
					if (cftf.Length != 0)
					{
						return new TracedCouponCondition(cftf, null, null, null, this);
					}

					if (tracedCondition.FalseConditions.Any(x =>
						x.GetType() == GetType() && IsSimilar(x))) return tracedCondition.ConflictCondition == null ? tracedCondition : new TracedCouponCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions, tracedCondition.CanBeTrueConditions, tracedCondition.CanBeFalseConditions);
					
					
					return new TracedCouponCondition(tracedCondition.TrueConditions,
						tracedCondition.FalseConditions,
						tracedCondition.CanBeTrueConditions.Concat(new[] {this}).ToArray(),
						tracedCondition.CanBeFalseConditions.Concat(new[] {this}).ToArray());
				default:
					// Any other enum value is rejected.
					throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
			}
		}
	}
}
