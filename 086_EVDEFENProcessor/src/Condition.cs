/*
 * Base class for workflow conditions: IsAcceptAsync checks a work item and returns a
 * ConditionResultEx. It first honours a forced result, then any answer from the
 * OnBeforeConditionCheck handlers. Otherwise it times the subclass's OnIsAcceptAsync, records the
 * outcome in history, applies configured tag changes when the result is true, and traces it.
 * TagsToSet and TagsToRemove are validated once per instance and cached in private fields that the
 * tag-processing pass reads. EmulateCondition folds this condition into a TracedCondition by
 * matching similar conditions of the same type, and GetPlainConditions flattens nested conditions.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Tags;
using BelbeRix.Similar;
using EVDEFEN.Processor.Diagnostic;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.WF;
using ILogger = Serilog.ILogger;

namespace EVDEFEN.Processor
{
	/// <summary>
	/// A non-null return is used as the condition's answer and the real check is skipped; null lets
	/// evaluation continue.
	/// </summary>
	public delegate bool? BeforeConditionCheckDelegate(Condition condition, WorkItem item, DataContext context, List<ConditionRestriction> restrictions);

	public abstract class Condition : ICondition, ISimilarity
	{
		protected readonly ILogger Logger;
		private CheckError? _error;
		/// <summary>
		/// Filled once by ValidateTagsAsync through ??= and never recomputed, so later edits to
		/// TagsToSet on the same instance are not picked up.
		/// </summary>
		private TargetTags[]? _validatedTagsToSet;
		private TargetTags[]? _validatedTagsToRemove;

		public Guid Id { get; set; } = Guid.NewGuid();

		[JsonIgnore]
		public bool LogResult { get; set; } = true;

		protected Condition(string groupName)
		{
			GroupName = groupName;
			// The context is the runtime subclass type, so log entries name the concrete
			// condition.
			Logger = Log.ForContext(GetType());
		}

		public event BeforeConditionCheckDelegate OnBeforeConditionCheck;

		/// <summary>
		/// With several subscribers, invoking the multicast delegate returns only the last
		/// handler's result.
		/// </summary>
		protected virtual bool? CallOnBeforeConditionCheck(Condition condition, WorkItem item, DataContext context, List<ConditionRestriction> restrictions)
		{
			return OnBeforeConditionCheck?.Invoke(condition, item, context, restrictions);
		}

		public string GroupName { get; }

		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool DisableSave { get; set; } = false;

		public virtual string CheckTitle(string checkItemName)
		{
			return DisplayName;
		}

		public virtual string GetDisplayName(int indentLevel = 0)
		{
			// Example: indentLevel 2 gives "\t\t" plus DisplayName; zero or negative returns
			// DisplayName unchanged.
			return indentLevel <= 0 ? DisplayName : new string('\t', indentLevel) + DisplayName;
		}

		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public virtual IEnumerable<ICondition>? InnerConditions => null;

		[Editable(false)]
		[Similar]
		public abstract string DisplayName { get; }

		public abstract bool HasProperties { get; }

		[Editable(false)]
		public virtual string NameOfBlock => DisplayName;

		[Editable(false)]
		public virtual string Description => string.Empty;

		[Editable(false)]
		public virtual string[] Tags => [];

		[Similar]
		public TargetTags[]? TagsToSet { get; set; }

		[Similar]
		public TargetTags[]? TagsToRemove { get; set; }

		public static Condition GetNewCondition(Type conditionType)
		{
			if (conditionType == null) throw new ArgumentNullException();
			if (!conditionType.IsSubclassOf(typeof(Condition))) throw new ApplicationException($"Type '{conditionType}' is not subclass of '{nameof(Condition)}'");
			// GetConstructor(Type.EmptyTypes) finds only a public parameterless constructor; when
			// there is none this returns null instead of throwing.
			return conditionType.GetConstructor(Type.EmptyTypes)?.Invoke(null) as Condition;
		}

		public Task CheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			return OnCheckAsync(context, checkData, ct);
		}

		[JsonIgnore]
		public CheckError Error
		{
			// Created on first read from the current Id and DisplayName; later changes to either
			// do not update an existing error.
			get => _error ??= new CheckError(Id, DisplayName);
			set => _error = value;
		}

		protected virtual Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			return Task.CompletedTask;
		}

		public bool? ForcedResult { get; set; } = null;

		/// <summary>
		/// A forced result is recorded and returned before anything else, skipping handlers,
		/// timing, tags and tracing. An answer from the event returns with no history or trace at
		/// all.
		/// </summary>
		public async Task<ConditionResultEx> IsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			if (ForcedResult != null)
			{
				await HistoryItemConditionForcedResult.RecordAsync(context, this, ForcedResult.Value, ct);
				return new ConditionResultEx(this, ForcedResult.Value);
			}

			var predefinedAnswer = CallOnBeforeConditionCheck(this, item, context, restrictions);
			if (predefinedAnswer != null)
			{
				return new ConditionResultEx(this, predefinedAnswer.Value);
			}

			var sw = Stopwatch.StartNew();
			var result = await OnIsAcceptAsync(item, context, restrictions, ct).ConfigureAwait(false);
			sw.Stop();
			// The elapsed time covers only the subclass evaluation, not history writes, tag work
			// or tracing.
			result.ElapsedMilliseconds = sw.ElapsedMilliseconds;

			// History is written only when DisableSave is false and LogResult is true; tag
			// processing and tracing still run when it is skipped.
			if (!DisableSave && LogResult)
				await HistoryItemConditionResultEx.RecordAsync(context, this, result, ct);
			// A null list makes the lifted comparison false, so tags are processed only for a true
			// result with at least one non-empty list.
			if (result.Result && (TagsToSet?.Length > 0 || TagsToRemove?.Length > 0))
			{
				await TagProcessingAsync(context, item, ct).ConfigureAwait(false);
			}

			await ProcessingTracerHelper.TraceConditionAsync(context, result, ct).ConfigureAwait(false);

			return result;
		}

		/// <summary>
		/// These attributes tell the compiler both caches are non-null after this returns, which
		/// lets TagProcessingAsync enumerate them without null checks.
		/// </summary>
		[MemberNotNull(nameof(_validatedTagsToSet))]
		[MemberNotNull(nameof(_validatedTagsToRemove))]
		private async Task ValidateTagsAsync(DataContext context, CancellationToken ct)
		{
			var nonExistentTags = new List<TargetTags>();
			var deletedTags = new List<TargetTags>();

			{
				// Splits each TargetTags into up to three copies with the same entity type.
				// Example: TagIds {1,2,3} where the validator approves 1 and 3 and reports 2 as
				// non-existent gives a validated entry {1,3} and a non-existent entry {2}. Entries
				// with no approved ids are dropped.
				TargetTags[] SetValidatedTags(TargetTags[] targetTags)
				{
					var validatedTags = new List<TargetTags>();

					foreach (var targetTag in targetTags)
					{
						var validator = new TagValidator(targetTag.EntityType);
						var result = validator.ValidateTags(targetTag.TagIds, null, false);

						if (result.ApprovedTagsToSet.Length > 0)
							validatedTags.Add(targetTag with { TagIds = result.ApprovedTagsToSet });
						if (result.NonExistentTags.Length > 0)
							nonExistentTags.Add(targetTag with { TagIds = result.NonExistentTags });
						if (result.DeletedTags.Length > 0)
							deletedTags.Add(targetTag with { TagIds = result.DeletedTags });
					}

					return validatedTags.ToArray();
				}

				// Because of ??=, the local function runs only on the first call per instance; on
				// later calls the problem lists stay empty and no problem history is written
				// again.
				_validatedTagsToSet ??= TagsToSet?.Length > 0 ? SetValidatedTags(TagsToSet) : [];
				_validatedTagsToRemove ??= TagsToRemove?.Length > 0 ? SetValidatedTags(TagsToRemove) : [];
			}

			// Problems from both lists are gathered into a single history entry.
			if (nonExistentTags.Count > 0 || deletedTags.Count > 0)
				await HistoryItemProblemTags.RecordAsync(context, DisplayName, nonExistentTags, deletedTags, ct);

			Logger.Debug("Condition '{DisplayName}' _validatedTagsToSet: {@ValidatedTagsToSet}, _validatedTagsToRemove:{@ValidatedTagsToRemove}",
				DisplayName, _validatedTagsToSet, _validatedTagsToRemove);
		}

		/// <summary>
		/// Removals run before sets, so a tag listed in both ends up set when both calls succeed.
		/// </summary>
		private async Task TagProcessingAsync(DataContext context, WorkItem instance, CancellationToken ct)
		{
			try
			{
				await ValidateTagsAsync(context, ct);

				foreach (var tag in _validatedTagsToRemove)
				{
					var okTags = new List<string>();

					// SchemeInstance targets the work item's own Id. Ticket, EMD and Booking use
					// MainItemId only when MainItemTypeName contains the matching text (ordinal,
					// case-sensitive). Any other type or mismatch gives null.
					string? entityObjectId = tag.EntityType switch
					{
						EntityType.Ticket => instance.MainItemTypeName?.Contains("GdsTicket", StringComparison.Ordinal) == true ? instance.MainItemId : null,
						EntityType.SchemeInstance => instance.Id,
						EntityType.EMD => instance.MainItemTypeName?.Contains("GdsEmd", StringComparison.Ordinal) == true ? instance.MainItemId : null,
						EntityType.Booking => instance.MainItemTypeName?.Contains("GdsBooking", StringComparison.Ordinal) == true ? instance.MainItemId : null,
						_ => null
					};

					// With no target entity, the whole entry is logged as unknown and none of its
					// ids are touched.
					if (entityObjectId == null)
					{
						await HistoryItemTagInstanceUnknown.RecordAsync(context, DisplayName, tag, ct);
					}
					else
						foreach (var tagId in tag.TagIds)
						{
							try
							{
								// Falls back to "#" plus the id when the tag is not in the
								// collection, e.g. id 42 becomes "#42".
								var tagName = EntityTag.GetTagCollection(tag.EntityType).
										              Tags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";

								// Only removals that report true count as done; an exception on
								// one id is logged and the loop moves on.
								if (await EntityTag.RemoveEntityTagAsync(context, entityObjectId, tag.EntityType, tagId, DisplayName, ct).ConfigureAwait(false))
									okTags.Add(tagName);
							}
							catch (Exception ex)
							{
								Logger.Error(ex, "Cannot Remove Entity Tag {TagId}", tagId);
							}
						}

					// A history entry is written only when at least one tag was removed.
					if (okTags.Count > 0)
						await HistoryItemClearTagRemoved.RecordAsync(context, DisplayName, tag.EntityType, okTags.ToArray(), ct);
				}

				foreach (var tag in _validatedTagsToSet)
				{
					var okTags = new List<string>();

					string? entityObjectId = tag.EntityType switch
					{
						EntityType.Ticket => instance.MainItemTypeName?.Contains("GdsTicket", StringComparison.Ordinal) == true ? instance.MainItemId : null,
						EntityType.SchemeInstance => instance.Id,
						EntityType.EMD => instance.MainItemTypeName?.Contains("GdsEmd", StringComparison.Ordinal) == true ? instance.MainItemId : null,
						EntityType.Booking => instance.MainItemTypeName?.Contains("GdsBooking", StringComparison.Ordinal) == true ? instance.MainItemId : null,
						_ => null
					};

					if (entityObjectId == null)
					{
						await HistoryItemTagInstanceUnknown.RecordAsync(context, DisplayName, tag, ct);
					}
					else
						foreach (var tagId in tag.TagIds)
						{
							try
							{
								var tagName = EntityTag.GetTagCollection(tag.EntityType).
										              Tags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";

								// Unlike removal, no result is checked here; any call that returns
								// without throwing counts as success.
								await EntityTag.SetEntityTagAsync(context, entityObjectId, tag.EntityType, tagId, DisplayName, true, ct).ConfigureAwait(false);
								okTags.Add(tagName);
							}
							catch (Exception ex)
							{
								Logger.Warning(ex, "SetTags error on #{TagId}", tagId);
							}
						}

					if (okTags.Count > 0)
						await HistoryItemSetTags.RecordAsync(context, DisplayName, tag.EntityType, okTags.ToArray(), DisplayName, ct);
				}
			}
			catch (Exception e)
			{
				Logger.Error(e, "TagProcessingAsync error");
			}
		}

		protected abstract Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct);

		public virtual bool IsSimilar(object otherItem)
		{
			// Returns false for non-Condition objects without consulting SimilarAttribute.
			return otherItem is Condition && SimilarAttribute.IsSimilar(this, otherItem);
		}

		public virtual string[] GetDifferences(object otherItem)
		{
			return SimilarAttribute.GetDifferences(this, otherItem);
		}

		public ChangeBase? GetChanges(object? oldItem)
		{
			return SimilarAttribute.GetChanges(this, oldItem, null, null);
		}

		public override string ToString()
		{
			return $"\"{DisplayName}\"";
		}


		/// <summary>
		/// Each access builds a new result object tied to this condition.
		/// </summary>
		protected ConditionResultEx True => new ConditionResultEx(this, true);
		protected ConditionResultEx False => new ConditionResultEx(this, false);
		protected ConditionResultEx TrueFalse(bool result) => result ? True : False;

		/// <summary>
		/// Matches are entries of the same runtime type for which IsSimilar is true. A result built
		/// with this as its last argument marks this condition as the conflict; results built with
		/// null clear any conflict.
		/// </summary>
		public virtual TracedCondition EmulateCondition(TracedCondition tracedCondition, EmulatedEnum emulateResult)
		{
			var myType = GetType();
			switch (emulateResult)
			{
				case EmulatedEnum.MustBeTrue:
				{
					// A similar condition already known false contradicts MustBeTrue, so those
					// matches are returned as the conflict.
					var falseConditions = tracedCondition.FalseConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();
					if (falseConditions.Length > 0)
					{
						return new TracedCondition(new[] { this }, falseConditions, null, null, this);
					}

					var canBeFalseConditions = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();
					var canBeTrueConditions = tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();

					// Example: similar can-be-false {A,B} and similar can-be-true {B} leave {A},
					// which can only be false and so conflicts.
					falseConditions = canBeFalseConditions.Except(canBeTrueConditions).ToArray();

					if (falseConditions.Length > 0)
					{
						return new TracedCondition(new[] { this }, falseConditions, null, null, this);
					}

					// Holds every similar can-be entry. Only the can-be-true ones join the true
					// list with this, and all merged entries are removed from both can-be lists.
					var canBeFalseConditionsMerged = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == myType && IsSimilar(x)).Concat(canBeTrueConditions).ToArray();

					if (canBeFalseConditionsMerged.Length > 0)
					{
						return new TracedCondition(
							tracedCondition.TrueConditions.Union(canBeTrueConditions).Concat(new[] { this }).ToArray(),
							tracedCondition.FalseConditions,
							tracedCondition.CanBeTrueConditions.Except(canBeFalseConditionsMerged).ToArray(),
							tracedCondition.CanBeFalseConditions.Except(canBeFalseConditionsMerged).ToArray(), null);
					}

					// With no similar entry anywhere, the TracedCondition constructor decides how
					// this is added.
					return new TracedCondition(tracedCondition, this, EmulatedEnum.MustBeTrue);
				}

				case EmulatedEnum.MustBeFalse:
				{
					// Mirror of MustBeTrue: a similar condition already known true is the
					// conflict.
					var trueConditions = tracedCondition.TrueConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();
					if (trueConditions.Length > 0)
					{
						return new TracedCondition(trueConditions, new[] { this }, null, null, this);
					}

					var canBeTrueConditions = tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();
					var canBeFalseConditions = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();

					trueConditions = canBeTrueConditions.Except(canBeFalseConditions).ToArray();

					if (trueConditions.Length > 0)
					{
						return new TracedCondition(trueConditions, new[] { this }, null, null, this);
					}

					// Mirror of the merge above: similar can-be-false entries join the false list
					// with this, and all similar can-be entries leave both can-be lists.
					var canBeTrueConditionsMerged = canBeFalseConditions.Concat(tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == myType && IsSimilar(x))).ToArray();

					if (canBeTrueConditionsMerged.Length > 0)
					{
						return new TracedCondition(
							tracedCondition.TrueConditions,
							tracedCondition.FalseConditions.Union(canBeFalseConditions).Concat(new[] { this }).ToArray(),
							tracedCondition.CanBeTrueConditions.Except(canBeTrueConditionsMerged).ToArray(),
							tracedCondition.CanBeFalseConditions.Except(canBeTrueConditionsMerged).ToArray(),
							null);
					}

					return new TracedCondition(tracedCondition, this, EmulatedEnum.MustBeFalse);
				}

				case EmulatedEnum.CanBeTrue:
				{
					// A similar known-false entry conflicts with CanBeTrue. A similar known-true
					// entry keeps the state and clears any conflict; otherwise this is added to
					// both can-be lists.
					var falseConditions = tracedCondition.FalseConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();
					if (falseConditions.Length > 0)
					{
						return new TracedCondition(null, falseConditions, new[] { this }, null, this);
					}

					var trueConditions = tracedCondition.TrueConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();

					return trueConditions.Length > 0 
							? tracedCondition.ConflictCondition == null 
								? tracedCondition 
								: new TracedCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions, tracedCondition.CanBeTrueConditions, tracedCondition.CanBeFalseConditions, null) 
							: new TracedCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions, 
								tracedCondition.CanBeTrueConditions.Concat(new[] { this }).ToArray(), 
								tracedCondition.CanBeFalseConditions.Concat(new[] { this }).ToArray(), null);
				}

				case EmulatedEnum.CanBeFalse:
				{
					// Mirror of CanBeTrue with the roles of true and false swapped.
					var trueConditions = tracedCondition.TrueConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();
					if (trueConditions.Length > 0)
					{
						return new TracedCondition(trueConditions, null, null, new[] { this }, this);
					}

					var falseConditions = tracedCondition.FalseConditions.Where(x => x.GetType() == myType && IsSimilar(x)).ToArray();

					return falseConditions.Length > 0
							? tracedCondition.ConflictCondition == null
									? tracedCondition
									: new TracedCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions, tracedCondition.CanBeTrueConditions, tracedCondition.CanBeFalseConditions, null)
							: new TracedCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions,
									tracedCondition.CanBeTrueConditions.Concat(new[] { this }).ToArray(),
									tracedCondition.CanBeFalseConditions.Concat(new[] { this }).ToArray(), null);
				}
				default:
					// Any value outside the four handled modes throws.
					throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
			}
		}

		/// <summary>
		/// Marked obsolete as an error, so any call site fails to compile.
		/// </summary>
		[Obsolete("Use TraceCheckData", true)]
		public virtual void TraceCheck(DataContext context, TracedCondition tracedCondition, StepTrace[] trace, Step tracingStep)
		{
		}

		public virtual void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
		{
		}

		/// <summary>
		/// Pre-order flattening: this first, then each inner condition's own flattened list.
		/// Example: A with inner B, whose inner is C, gives A, B, C.
		/// </summary>
		public virtual IEnumerable<ICondition> GetPlainConditions()
		{
			if (InnerConditions == null)
				return new[] { this };

			var list = new List<ICondition> { this };
			foreach (var condition in InnerConditions)
			{
				list.AddRange(condition.GetPlainConditions());
			}

			return list;
		}

		public virtual Condition? Upgrade()
		{
			// The base returns null; overrides may return a replacement condition.
			return null;
		}
	}
}
