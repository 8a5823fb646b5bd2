/*
 * Action that makes sure a given scheme runs for the same main item as the current work item. It
 * loads the scheme and checks that the item types match. It then either creates and saves a new
 * instance or, for an existing one, decides from its NextRun and state whether to request a run
 * now or later, and saves it. Bad setup returns Fatal, while refusals and failed requests return
 * Complete_NoChanges.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Common;
using BelbeRix;
using EVDEFEN.I18n;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;


namespace EVDEFEN.Processor.Actions
{
	public class StartSchemeAction : ActionBase
	{
		public StartSchemeAction(Guid? schemeGuid, bool wakeupImmediately, bool restartCompleted, TimeSpan startDelay)
			: base(typeof(ActionResultAnswer))
		{
			SchemeGuid = schemeGuid;
			WakeupImmediately = wakeupImmediately;
			RestartCompleted = restartCompleted;
			StartDelay = startDelay;
		}

		public Guid? SchemeGuid { get; set; }

		public bool WakeupImmediately { get; set; }

		public bool RestartCompleted { get; set; }

		public TimeSpan StartDelay { get; set; }

		/// <inheritdoc/>
		public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
		{
			// An empty Guid counts as unset, just like null, and stops the action as Fatal.
			if (SchemeGuid == null || SchemeGuid == Guid.Empty)
			{
				result.ErrorInfo = "Scheme is not set";
				return ActionStateEnum.Fatal;
			}

			// A null result is reported as Fatal, except that when UnitTestHelpers.TestId is set
			// the action reports Complete instead.
			var scheme = await Scheme.GetEnabledOrLastActivatedAsync(SchemeGuid.Value, context, ct).ConfigureAwait(false);
			if (scheme is null)
			{
				if (UnitTestHelpers.TestId is not null)
					return ActionStateEnum.Complete;

				result.ErrorInfo = "Cannot get scheme with id: " + SchemeGuid;
				return ActionStateEnum.Fatal;
			}

			// sourceSchemeInstance is null when the work item is not a SchemeInstance; it only
			// supplies the requester name, which then falls back to "Processing of <id>".
			var sourceSchemeInstance = result.WorkItem as SchemeInstance;
			var sourceItemShortId = result.WorkItem.MainItemId;
			var sourceItemTypeName = result.WorkItem.MainItemTypeName;
			var sourceItemType = result.WorkItem.MainItemType;

			if (sourceItemType is null)
			{
				result.ErrorInfo = "Cannot get type of processing item: " + sourceItemTypeName;
				return ActionStateEnum.Fatal;
			}

			// The work item's main item type must equal the scheme's main item type exactly; any
			// other type, even a derived one, is Fatal.
			if (sourceItemType != scheme.SchemeType.MainItemType)
			{
				result.ErrorInfo = "Cannot start scheme for " + scheme.SchemeType.MainItemType.ShortName() + " from " + sourceItemType.ShortName();
				return ActionStateEnum.Fatal;
			}

			//find other instance
			var targetInstance = await SchemeInstance.GetLastWorkItemWithMainItemExistsAsync(scheme.SchemeGuid, sourceItemTypeName, sourceItemShortId, context, true, ct).ConfigureAwait(false);
			// No instance exists yet for this item, so a new one is built with StartDelay and the
			// priority from OneLevelUp(), then saved; a failed save is recorded and returned as
			// Fatal.
			if (targetInstance is null)
			{
				Logger.Debug("Creating new instance for {Id}:{TypeName} on scheme {SchemeName}[{SchemeGuid}]", sourceItemShortId, sourceItemTypeName, scheme.Name, scheme.SchemeGuid);

				targetInstance = new SchemeInstance(scheme, sourceItemType, sourceItemShortId, StartDelay, true, scheme.QueuePriority.OneLevelUp());
				var otherInstanceSaved = await targetInstance.SaveAsync(context, ct: ct).ConfigureAwait(false);
				if (otherInstanceSaved == false)
				{
					HistoryItemCreateOtherSchemeInstanceProblem.Record(context, scheme, sourceItemTypeName, sourceItemShortId, "Save to DB problem.");
					result.ErrorInfo = "Cannot create new instance for " + sourceItemShortId + " on scheme " + scheme.Name;
					return ActionStateEnum.Fatal;
				}
				// The creation event is written through a fresh DataContext disposed at the end of
				// the block, after clearing the instance's HistorySession.
				await using (var targetContext = new DataContext())
				{
					targetInstance.HistorySession = null;
					HistoryItemCreateSchemeInstance.Event(targetContext, targetInstance, scheme, sourceSchemeInstance, "Launch triggered by processing of '" + sourceItemShortId + "'.");
				}

				Logger.Debug("Created new instance {InstanceId} for {Id}:{TypeName} on scheme {SchemeName}[{SchemeGuid}]", targetInstance.GuidId, sourceItemShortId, sourceItemTypeName, scheme.Name, scheme.SchemeGuid);

				HistoryItemCreateOtherSchemeInstance.Record(context, targetInstance, scheme);

				return ActionStateEnum.Complete;
			}

			Logger.Debug("Instance for {Id}:{TypeName} already exists. State: {State} NextRun: {NextRun}", sourceItemShortId, sourceItemTypeName, targetInstance.State, targetInstance.NextRun.HasValue ? targetInstance.NextRun.Value.ToString("yyyy-MM-dd HH:mm") : "null");

			var instanceCurrentState = targetInstance.State;

			//check for availability
			if (targetInstance.NextRun != null && targetInstance.NextRun.Value.Subtract(DateTime.UtcNow).TotalSeconds < 60)
			{
				HistoryItemRequestImmediateRunAlreadyScheduled.Record(context, targetInstance, instanceCurrentState);
				return ActionStateEnum.Complete;
			}

			// Only Finished, FatalError, Exception, Paused and Completed instances may be started;
			// Running, Loading, Disabled or Unknown ones give Complete_NoChanges.
			if (instanceCurrentState != WorkItemStateEnum.Finished &&
				instanceCurrentState != WorkItemStateEnum.FatalError &&
				instanceCurrentState != WorkItemStateEnum.Exception &&
				instanceCurrentState != WorkItemStateEnum.Paused &&
				instanceCurrentState != WorkItemStateEnum.Completed)
			{
				HistoryItemRequestImmediateRunProblem.Record(context, targetInstance, instanceCurrentState, "The current state does not allow startup.");

				return ActionStateEnum.Complete_NoChanges;
			}

			// A NextRun that is still set here lies at least 60 seconds ahead, and it is only
			// pulled forward when WakeupImmediately is true.
			if (targetInstance.NextRun.HasValue && !WakeupImmediately)
			{
				HistoryItemRequestImmediateRunProblem.Record(context, targetInstance, instanceCurrentState, "The next processing time is already scheduled and there is no requirement for an immediate processing start.");
				return ActionStateEnum.Complete_NoChanges;
			}

			// Without a NextRun the instance is restarted only when RestartCompleted is true.
			if (!RestartCompleted && !targetInstance.NextRun.HasValue)
			{
				HistoryItemRequestImmediateRunProblem.Record(context, targetInstance, instanceCurrentState, "Processing has already completed and there is no requirement to restart.");
				return ActionStateEnum.Complete_NoChanges;
			}

			var myScheme = sourceSchemeInstance != null ? await sourceSchemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false) : null;
			var delay = StartDelay;

			AsyncMethodResult requestResult = null;
			// A zero StartDelay tries an immediate run first; otherwise requestResult stays null
			// and the run goes straight to scheduling.
			if (delay == TimeSpan.Zero)
				requestResult = await targetInstance.RequestRunNowAsync(
					context, 
					myScheme?.Name ?? "Processing of " + sourceItemShortId, 
					Title, 
					ct, 
					dontPropagateToRelated: true, 
					noInstancesReload: false, 
					priority: scheme.QueuePriority.OneLevelUp()
				).ConfigureAwait(false);

			if (requestResult is null || !requestResult.IsOk)
			{
				// A refused immediate run falls back to 10 seconds from now: StartDelay 0 with a
				// failed RequestRunNowAsync schedules UtcNow + 10 s, while StartDelay 5 min
				// schedules UtcNow + 5 min.
				if (delay == TimeSpan.Zero)
					delay = TimeSpan.FromSeconds(10);

				requestResult = await targetInstance.RequestRunLaterAsync(
					context, 
					myScheme?.Name ?? "Processing of " + sourceItemShortId, 
					Title, 
					DateTime.UtcNow + delay, 
					ct, 
					dontPropagateToRelated: true, 
					noInstancesReload: false
				).ConfigureAwait(false);
			}

			// The short-circuiting && saves the instance only when the run request succeeded.
			var result1 = requestResult.IsOk && await targetInstance.SaveAsync(context, ct: ct).ConfigureAwait(false);

			if (result1)
			{
				HistoryItemRequestImmediateRunOtherSchemeInstance.Record(context, targetInstance, delay);

				return ActionStateEnum.Complete;
			}

			// A failed request or failed save is recorded with the request's message and reported
			// as Complete_NoChanges rather than as an error.
			HistoryItemRequestImmediateRunProblem.Record(context, targetInstance, instanceCurrentState, requestResult.Message);

			return ActionStateEnum.Complete_NoChanges;
		}

		/// <inheritdoc/>
		protected override string DefaultTitle => GlobalStrings.StartSchemeAction_DisplayName;

		public override bool HasProperties => true;
	}
}
