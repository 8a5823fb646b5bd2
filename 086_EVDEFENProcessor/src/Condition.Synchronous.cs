using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Tags;
using BelbeRix.Similar;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using Serilog;
using Newtonsoft.Json;

namespace EVDEFEN.Processor
{
	/// <summary>
	/// Base for all conditions
	/// </summary>
	public abstract class Condition : ICondition, ISimilarity
	{
		private BrivoLio.CheckError? error;

		private TargetTags[]? _validatedTagsToSet;

		private TargetTags[]? _validatedTagsToRemove;

		protected readonly ILogger Logger;

		protected Condition(string groupName)
		{
			this.GroupName = groupName;
			// The source context is the runtime subclass, so log entries name the concrete
			// condition type.
			this.Logger = Log.ForContext(this.GetType());
		}

		/// <summary>
		/// Unique identifier of the condition
		/// </summary>
		public Guid Id { get; set; } = Guid.NewGuid();

		/// <summary>
		/// Displayed name of the condition in list
		/// </summary>
		[Editable(false)]
		[Similar]
		public abstract string DisplayName { get; }

		/// <summary>
		/// Records the condition result into history if true
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public bool LogResult { get; set; } = true;

		public string GroupName { get; }

		public virtual string CheckTitle(string checkItemName)
		{
			return this.DisplayName;
		}

		public virtual string GetDisplayName(int indentLevel = 0)
		{
			// One tab per level, e.g. level 2 gives "\t\t" before the name. Zero or negative
			// levels return the bare name.
			return indentLevel <= 0 ? this.DisplayName : new string('\t', indentLevel) + DisplayName;
		}

		/// <summary>
		/// has properties
		/// </summary>
		/// <value><c>true</c> if this instance has properties; otherwise, <c>false</c>.</value>
		public abstract bool HasProperties { get; }

		/// <summary>
		/// Inner conditions
		/// </summary>
		/// <returns>Inner conditions</returns>
		[System.Text.Json.Serialization.JsonIgnore]
		[Newtonsoft.Json.JsonIgnore]
		public virtual IEnumerable<ICondition>? InnerConditions => null;

		[Editable(false)]
		public virtual string NameOfBlock => DisplayName;

		[Editable(false)]
		public virtual string Description => string.Empty;

		[Editable(false)]
		public virtual string[] Tags => Array.Empty<string>();

		[Similar]
		public TargetTags[] TagsToSet { get; set; }

		[Similar]
		public TargetTags[] TagsToRemove { get; set; }

		[System.Text.Json.Serialization.JsonIgnore]
		[Newtonsoft.Json.JsonIgnore]
		public bool DisableSave { get; set; } = false;

		public static Condition? GetNewCondition(Type conditionType)
		{
			if (conditionType == null)
				throw new ArgumentNullException();
			// IsSubclassOf is false for Condition itself, so only derived types pass.
			if (!conditionType.IsSubclassOf(typeof(Condition)))
				throw new ApplicationException($"Type '{conditionType}' is not subclass of '{nameof(Condition)}'");
			// Needs a public parameterless constructor, otherwise the result is null rather than
			// an exception.
			return conditionType.GetConstructor(Type.EmptyTypes)?.Invoke(null! /* Not Null - No parameters */) as Condition;
		}

		public Task CheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			return this.OnCheckAsync(context, checkData, ct);
		}

		/// <summary>
		/// Reference to CheckError object. If it is null or not exist, CheckError will be created.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public CheckError Error
		{
			get
			{
				// Created lazily on first read with the Id and DisplayName current at that moment.
				// A later change to either is not reflected.
				return this.error ?? (this.error = new CheckError(this.Id, this.DisplayName));
			}
			set
			{
				this.error = value;
			}
		}

		protected virtual Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			return Task.CompletedTask;
		}

		public bool? ForcedResult { get; set; }

		public event BeforeConditionCheckDelegate? OnBeforeConditionCheck;

		protected virtual bool? CallOnBeforeConditionCheck(Condition condition, WorkItem item, DataContext context, List<ConditionRestriction> restrictions)
		{
			return this.OnBeforeConditionCheck?.Invoke(condition, item, context, restrictions);
		}

		/// <summary>
		/// Order matters: a forced result wins over everything and is recorded as forced, while an
		/// answer from OnBeforeConditionCheck returns without timing, history or tag changes. Only
		/// a real evaluation reaches the steps below.
		/// </summary>
		public async Task<ConditionResultEx> IsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			if (this.ForcedResult.HasValue)
			{
				HistoryItemConditionForcedResult.Record(context, this, this.ForcedResult.Value);
				return new ConditionResultEx(this, this.ForcedResult.Value);
			}

			bool? predefinedAnswer = this.CallOnBeforeConditionCheck(this, item, context, restrictions);
			if (predefinedAnswer.HasValue)
			{
				return new ConditionResultEx(this, predefinedAnswer.Value);
			}

			var sw = Stopwatch.StartNew();
			// Only the condition's own check is timed. Tag processing is excluded, and forced or
			// predefined results never get ElapsedMilliseconds set.
			var result = await OnIsAcceptAsync(item, context, restrictions, ct).ConfigureAwait(false);
			sw.Stop();
			result.ElapsedMilliseconds = sw.ElapsedMilliseconds;

			// History needs both flags: DisableSave suppresses saving, and LogResult can turn off
			// recording for this condition alone.
			if (!DisableSave && LogResult)
				HistoryItemConditionResultEx.Record(context, this, result);

			// Tags change only when the evaluated result is true and at least one tag list is
			// non-empty. A forced or predefined true never sets or removes tags.
			if (result.Result && ( (TagsToSet?.Length ?? 0) > 0 || (TagsToRemove?.Length ?? 0) > 0))
			{
				await TagProcessingAsync(context, item, ct);
			}
			return result;
		}

		[MemberNotNull(nameof(_validatedTagsToSet))]
		[MemberNotNull(nameof(_validatedTagsToRemove))]
		private void ValidateTags(DataContext context)
		{
			var (nonExistentTags, deletedTags) = (new List<TargetTags>(), new List<TargetTags>());
			// The validated arrays are cached on the first call, so later edits to TagsToSet or
			// TagsToRemove on this instance are not picked up. Problem tags are also collected and
			// recorded only on that first call.
			_validatedTagsToSet ??= (TagsToSet?.Length ?? 0) > 0 ? rb(TagsToSet) : Array.Empty<TargetTags>();
			_validatedTagsToRemove ??= (TagsToRemove?.Length ?? 0) > 0 ? rb(TagsToRemove) : Array.Empty<TargetTags>();

			if (nonExistentTags.Count > 0 || deletedTags.Count > 0)
				HistoryItemProblemTags.Record(context, DisplayName, nonExistentTags, deletedTags);

			Logger.Debug("Condition '{DisplayName}' _validatedTagsToSet: {@ValidatedTagsToSet}, _validatedTagsToRemove:{@ValidatedTagsToRemove}",
				DisplayName, _validatedTagsToSet, _validatedTagsToRemove);

			// Splits each entry into approved, non-existent and deleted ids, keeping the entity
			// type. An entry with no approved ids is dropped from the result but can still be
			// reported as a problem.
			TargetTags[] rb(TargetTags[] targetTags)
			{
				var validTags = new List<TargetTags>();
				foreach (var tag in targetTags)
				{
					TagValidator validator = new (tag.EntityType);
					var r = validator.ValidateTags(tag.TagIds);
					if (r.ApprovedTagsToSet.Length > 0)
						validTags.Add(tag with { TagIds = r.ApprovedTagsToSet });
					if (r.NonExistentTags.Length > 0)
						nonExistentTags.Add(tag with { TagIds = r.NonExistentTags });
					if (r.DeletedTags.Length > 0)
						deletedTags.Add(tag with { TagIds = r.DeletedTags });
				}
				return validTags.ToArray();
			}
		}

		/// <summary>
		/// Never throws to the caller. A failure on one tag id is logged and the loop goes on, and
		/// any other failure is logged and ends the remaining tag work.
		/// </summary>
		private async Task TagProcessingAsync(DataContext context, WorkItem instance, CancellationToken ct)
		{
			try
			{
				ValidateTags(context);
				// Removal runs before setting, so a tag id present in both lists ends up set on
				// the entity.
				foreach (var tag in _validatedTagsToRemove)
				{
					var okTags = new List<string>();
					// Only PointOfSale targets the work item itself. The other entity types need
					// the main item type name to contain the matching name (ordinal,
					// case-sensitive), e.g. a "GdsEmd" target on a ticket item gives null.
					string? entityObjectId = tag.EntityType switch
					{
						EntityType.GdsTicket => (instance.MainItemTypeName?.Contains("GdsTicket",
							StringComparison.Ordinal) ?? false)
							? instance.MainItemId
							: null,
						EntityType.PointOfSale => instance.Id,
						EntityType.GdsEmd => (instance.MainItemTypeName?.Contains("GdsEmd", StringComparison.Ordinal) ?? false)
							? instance.MainItemId
							: null,
						EntityType.Reservation => (instance.MainItemTypeName?.Contains("GdsBooking", StringComparison.Ordinal) ?? false)
							? instance.MainItemId
							: null,
						_ => null

					};
					// With no matching entity, the entry is recorded as unknown and none of its
					// ids are touched.
					if (entityObjectId == null)
					{
						HistoryItemTagInstanceUnknown.Record(context, DisplayName, tag);
						continue;
					}
					foreach (var tagId in tag.TagIds)
					{
						try
						{
							// Falls back to "#" plus the id when the tag is not in the collection,
							// e.g. id 17 gives "#17".
							var tagName = EntityTag.GetTagCollection(tag.EntityType).Tags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";
							// An id counts as removed only when the call returns true, while a set
							// (below) counts whenever it does not throw.
							if (await EntityTag.RemoveEntityTagAsync(context, entityObjectId, tag.EntityType,
									tagId, DisplayName, ct).ConfigureAwait(false))
								okTags.Add(tagName);
						}
						catch (Exception exc)
						{
							this.Logger.Error(exc, "Cannot Remove Entity Tag {TagId}", tagId);
						}
					}
					if (okTags.Count > 0)
						HistoryItemClearTagRemoved.Record(context, this.DisplayName, tag.EntityType, okTags.ToArray());
				}

				foreach (var tag in _validatedTagsToSet)
				{
					var okTags = new List<string>();
					string? entityObjectId = tag.EntityType switch
					{
						EntityType.GdsTicket => (instance.MainItemTypeName?.Contains("GdsTicket", StringComparison.Ordinal) ?? false)
						 ? instance.MainItemId
						 : null,
						EntityType.PointOfSale => instance.Id,
						EntityType.GdsEmd => (instance.MainItemTypeName?.Contains("GdsEmd", StringComparison.Ordinal) ?? false)
							? instance.MainItemId
							: null,
						EntityType.Reservation => (instance.MainItemTypeName?.Contains("GdsBooking", StringComparison.Ordinal) ?? false)
							? instance.MainItemId
							: null,
						_ => null
					};
					if (entityObjectId == null)
					{
						HistoryItemTagInstanceUnknown.Record(context, DisplayName, tag);
						continue;
					}
					foreach (var tagId in tag.TagIds)
					{
						try
						{
							var tagName = EntityTag.GetTagCollection(tag.EntityType).Tags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";
							await EntityTag.SetEntityTagAsync(context, entityObjectId, tag.EntityType, tagId, DisplayName,
								true, ct).ConfigureAwait(false);
							okTags.Add(tagName);
						}
						catch (Exception exc)
						{
							this.Logger.Warning(exc, "SetTags error on #{TagId}", tagId);
						}
					}
					if (okTags.Count > 0)
						HistoryItemSetTags.Record(context, this.DisplayName, tag.EntityType, okTags.ToArray(), DisplayName);
				}
			}
			catch (Exception exc)
			{
				this.Logger.Error(exc, "TagProcessingAsync error");
			}
		}
		protected abstract Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct);

		public virtual bool IsSimilar(object otherItem)
		{
			// Returns false for anything that is not a Condition before comparing [Similar]
			// members.
			return otherItem is Condition && SimilarAttribute.IsSimilar(this, otherItem);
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
			return $"\"{DisplayName}\"";
		}

		#region Tracing methods

		/// <summary>
		/// Short version of not traced ConditionResult.True
		/// </summary>
		protected ConditionResultEx True => new ConditionResultEx(this, true);
		/// <summary>
		/// Short version of not traced ConditionResult.False
		/// </summary>
		protected ConditionResultEx False => new ConditionResultEx(this, false);

		/// <summary>
		/// Converts bool value into specific not trace value
		/// </summary>
		protected ConditionResultEx TrueFalse(bool result)
		{
			return result ? True : False;
		}

		/// <summary>
		/// Returns modified condition according emulated value
		/// </summary>
		/// <param name="tracedCondition">Condition to analyze and adjust</param>
		/// <param name="emulateResult">Condition side to adjust</param>
		/// <returns>Copy of TracedCondition object with modifications</returns>
		public virtual TracedCondition EmulateCondition(TracedCondition tracedCondition, EmulatedEnum emulateResult)
		{
			var myType = this.GetType();
			switch (emulateResult)
			{
				case EmulatedEnum.MustBeTrue:
					// Rule 1: condition is false => change it true
					TracedCondition? tc1;
					// Matches need the same runtime type and a similar configuration. A match
					// already in FalseConditions is a conflict, returned with this condition as
					// the fifth argument.
					Condition[] conditionsToMove = tracedCondition.FalseConditions.Where(x => x.GetType() == myType && this.IsSimilar(x)).ToArray();

					if (conditionsToMove.Length > 0)
					{
						tc1 = new TracedCondition(
							new[] { this },
							conditionsToMove,
							null,
							null,
							this);
						return tc1;
					}
					// Rule 2: condition can be false, but no one can be same as myself => convert it into TrueCondtion + add reason to inconsistency condition
					// WF Condition A     [a1]
					// WF Rule   Condition a1 OR p2
					// WF Rule   Condition p1
					// Wizard    Condition a1 = MustBeTrue
					// WF Check  Condition A     [TRUE]
					// WF Rule   Condition a1 [TRUE]
					// WF Rule   Condition a2 [FALSE]  <- Move to TrueConditions + add reason to inconsistency
					// WF Rule   Condition p1 [FALSE, CanBeTrue]
					// WF Rule   Condition p2 [FALSE, CanBeTrue]
					// WF Condition B [p1, p2]
					// --------------------------------------
					// PROCESSED Condition A     [a1]
					// PROCESSED Rule   Condition [a1 AND p1] OR (a2)
					// PROCESSED Rule   Condition a1
					// PROCESSED Rule   Condition p1
					// PROCESSED Rule   Condition a2
					conditionsToMove = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == myType && this.IsSimilar(x)).ToArray();
					var conditionsToKeepInCanBeTrue = tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == myType && this.IsSimilar(x)).ToArray();

					// Matches that are also in CanBeTrueConditions are left out, so only matches
					// that can be false and nothing else count as a conflict here.
					conditionsToMove = conditionsToMove.Except(conditionsToKeepInCanBeTrue).ToArray();

					if (conditionsToMove.Length > 0)
					{
						tc1 = new TracedCondition(
							new[] { this },
							conditionsToMove,
							null,
							null,
							this);
						return tc1;
					}

					// Rule 2.2: found can be false condition => move to true it
					var canBeTrueConditionsFound = tracedCondition.CanBeFalseConditions
						.Where(x => x.GetType() == myType && this.IsSimilar(x))
						.Concat(conditionsToKeepInCanBeTrue)
						.ToArray();

					// Reached when every CanBeFalse match is also a CanBeTrue match. Those are
					// assumed true and taken out of both uncertain lists.
					if (canBeTrueConditionsFound.Length > 0)
					{
						// Union drops duplicates between the current true list and the kept
						// matches, and this condition is added once more at the end.
						var canBeTrueConditionsAssumed = tracedCondition.TrueConditions
							.Union(conditionsToKeepInCanBeTrue)
							.Concat(new[] { this })
							.ToArray();

						return new TracedCondition(
							canBeTrueConditionsAssumed,
							tracedCondition.FalseConditions,
							tracedCondition.CanBeTrueConditions.Except(canBeTrueConditionsFound).ToArray(),
							tracedCondition.CanBeFalseConditions.Except(canBeTrueConditionsFound).ToArray());
					}
					// Rule 3:
					// WF Condition A     [a1]
					// WF Rule   Condition a1 OR p2
					// WF Rule   Condition p1 AND p2
					// Wizard    Condition p2 = MustBeTrue
					// WF Check  Condition A     [TRUE, p2]
					// WF Rule   Condition a1 [TRUE]
					// WF Rule   Condition p1 [TRUE]
					// WF Rule   Condition p2 [TRUE?]
					// WF Condition B [p1, p2]
					// --------------------------------------
					// PROCESSED Condition A     [a1]
					// PROCESSED Rule   Condition [a1 AND p1] OR (a2)
					// PROCESSED Rule   Condition [p1 AND p2]
					// PROCESSED Rule   Condition a1
					// PROCESSED Rule   Condition p1
					// PROCESSED Rule   Condition a2

					return new TracedCondition(tracedCondition, this, EmulatedEnum.MustBeTrue);
				case EmulatedEnum.MustBeFalse:
					// Mirrors MustBeTrue with the true and false sides swapped.
					conditionsToMove = tracedCondition.TrueConditions.Where(x => x.GetType() == myType && this.IsSimilar(x)).ToArray();

					if (conditionsToMove.Length > 0)
					{
						tc1 = new TracedCondition(
							conditionsToMove,
							new[] { this },
							null,
							null,
							this);
						return tc1;
					}

					conditionsToMove = tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == myType && this.IsSimilar(x)).ToArray();
					conditionsToKeepInCanBeTrue = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == myType && this.IsSimilar(x)).ToArray();
					conditionsToMove = conditionsToMove.Except(conditionsToKeepInCanBeTrue).ToArray();

					if (conditionsToMove.Length > 0)
					{
						tc1 = new TracedCondition(
							conditionsToMove,
							new[] { this },
							null,
							null,
							this);
						return tc1;
					}

					// Rule 2.2: found can be false condition => move to false it
					var canBeFalseConditionsFound = conditionsToKeepInCanBeTrue
						.Concat(tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == myType && this.IsSimilar(x)))
						.ToArray();

					if (canBeFalseConditionsFound.Length > 0)
					{
						var canBeFalseConditionsAssumed = tracedCondition.FalseConditions
							.Union(conditionsToKeepInCanBeTrue)
							.Concat(new[] { this })
							.ToArray();

						return new TracedCondition(
							tracedCondition.TrueConditions,
							canBeFalseConditionsAssumed,
							tracedCondition.CanBeTrueConditions.Except(canBeFalseConditionsFound).ToArray(),
							tracedCondition.CanBeFalseConditions.Except(canBeFalseConditionsFound).ToArray());
					}

					return new TracedCondition(tracedCondition, this, EmulatedEnum.MustBeFalse);
				case EmulatedEnum.CanBeTrue:
					// Rule 1: condition is false => change it true
					conditionsToMove = tracedCondition.FalseConditions.Where(x => x.GetType() == myType && this.IsSimilar(x)).ToArray();

					if (conditionsToMove.Length > 0)
					{
						tc1 = new TracedCondition(
							null,
							conditionsToMove,
							new[] { this },
							null,
							this);
						return tc1;
					}

					// An existing true result already satisfies CanBeTrue. A pending conflict is
					// dropped by rebuilding from the four lists without a conflict condition.
					var alreadyInTrue = tracedCondition.TrueConditions.Any(x => x.GetType() == myType && this.IsSimilar(x));

					// nothing to do
					if (alreadyInTrue)
						return tracedCondition.ConflictCondition == null
							? tracedCondition
							: new TracedCondition(
								tracedCondition.TrueConditions,
								tracedCondition.FalseConditions,
								tracedCondition.CanBeTrueConditions,
								tracedCondition.CanBeFalseConditions);

					// A condition that may go either way is listed in both CanBeTrueConditions and
					// CanBeFalseConditions.
					return new TracedCondition(
						tracedCondition.TrueConditions,
						tracedCondition.FalseConditions,
						tracedCondition.CanBeTrueConditions.Concat(new[] { this }).ToArray(),
						tracedCondition.CanBeFalseConditions.Concat(new[] { this }).ToArray());
				case EmulatedEnum.CanBeFalse:

					conditionsToMove = tracedCondition.TrueConditions.Where(x => x.GetType() == myType && this.IsSimilar(x)).ToArray();
					if (conditionsToMove.Length > 0)
					{
						tc1 = new TracedCondition(
							conditionsToMove,
							null,
							null,
							new[] { this },
							this);
						return tc1;
					}

					var alreadyInFalse = tracedCondition.FalseConditions.Any(x => x.GetType() == myType && this.IsSimilar(x));

					if (alreadyInFalse)
						// nothing to do
						return tracedCondition.ConflictCondition == null
							? tracedCondition
							: new TracedCondition(
								tracedCondition.TrueConditions,
								tracedCondition.FalseConditions,
								tracedCondition.CanBeTrueConditions,
								tracedCondition.CanBeFalseConditions);

					return new TracedCondition(
						tracedCondition.TrueConditions,
						tracedCondition.FalseConditions,
						tracedCondition.CanBeTrueConditions.Concat(new[] { this }).ToArray(),
						tracedCondition.CanBeFalseConditions.Concat(new[] { this }).ToArray());
				default:
					// Any value outside the four handled members is rejected.
					throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
			}
		}

		/// <summary>
		/// Method is obsolete and does not work any more
		/// </summary>
		[Obsolete("Use TraceCheckData", true)]
		public virtual void TraceCheck(DataContext context, TracedCondition tracedCondition, StepTrace[] trace,
			Step tracingStep)
		{
			// NOTE: cannot throw exception to avoid scripts breaking without complete conversion to TraceCheckData format
		}


		/// <summary>
		/// Invoked when user try emulate condition checking
		/// </summary>
		/// <param name="context">DataContext which should pass through all called methods</param>
		/// <param name="traceCheckData">Traced condition, currently set conditions</param>
		/// <param name="tracingStep">Step which fires condition</param>
		public virtual void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
		{
		}

		public virtual IEnumerable<ICondition> GetPlainConditions()
		{
			// Depth-first with each parent before its children. A condition without inner
			// conditions yields only itself.
			if (this.InnerConditions == null) return new[] { this };
			var result = new List<ICondition> { this };
			foreach (var condition in this.InnerConditions)
			{
				result.AddRange(condition.GetPlainConditions());
			}
			return result;
		}

		#endregion

		/// <summary>
		/// Upgrades the type of the condition to pass strongly typed zooms to OnCheck
		/// </summary>
		/// <returns></returns>
		public virtual Condition? Upgrade()
		{
			// Null means no upgrade is available for this type.
			return null;
		}
	}
}
