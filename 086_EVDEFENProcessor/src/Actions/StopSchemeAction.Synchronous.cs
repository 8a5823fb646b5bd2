/*
 * Action that marks as completed the other instances, on a list of target schemes, that share the
 * current scheme instance's main item. OnDoActionAsync skips the instance's own scheme, loads each
 * target scheme and passes it to StopOnSchemeAsync, which finds the matching instances and calls
 * StopInstanceAsync for each one. The result is Complete when at least one instance was stopped,
 * otherwise Complete_NoChanges.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;


namespace EVDEFEN.Processor.Actions
{
	public class StopSchemeAction : ActionBase
	{
		public StopSchemeAction()
			: base(typeof(ActionResultAnswer))
		{
			// With an empty list, OnDoActionAsync returns Fatal until SchemeGuids is set.
			SchemeGuids = System.Array.Empty<System.Guid>();
		}

		public StopSchemeAction(System.Guid[] schemeGuids)
			: base(typeof(ActionResultAnswer))
		{
			SchemeGuids = schemeGuids;
		}

		public System.Guid[] SchemeGuids { get; set; }

		/// <inheritdoc/>
		public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
		{
			if (SchemeGuids == null || SchemeGuids.Length == 0)
			{
				result.ErrorInfo = "Scheme is not set";
				return ActionStateEnum.Fatal;
			}

			var item = result.WorkItem;
			// A work item that is not a SchemeInstance returns Error, whereas an empty scheme list
			// returns Fatal.
			if (!(item is SchemeInstance instance))
			{
				result.ErrorInfo = "It is not scheme instance.";
				return ActionStateEnum.Error;
			}

			var actionState = ActionStateEnum.Complete_NoChanges;
			var myScheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);

			foreach (var schemeGuid in SchemeGuids)
			{
				if (myScheme.SchemeGuid == schemeGuid)
				{
					// the own scheme is not stopped
					continue;
				}

				// A scheme that cannot be loaded is recorded in history and skipped, and the loop
				// moves on to the next Guid.
				var scheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct).ConfigureAwait(false);
				if (scheme == null)
				{
					HistoryItemStopSchemeNoScheme.Record(context, Title, schemeGuid);
				}
				else
				{
					// The current scheme's name is passed on as the username for
					// MarkAsCompletedAsync.
					if (await StopOnSchemeAsync(context, myScheme.Name, instance, scheme, ct).ConfigureAwait(false) == ActionStateEnum.Complete) 
						actionState = ActionStateEnum.Complete;
				}
			}
			return actionState;
		}

		protected async Task<ActionStateEnum> StopOnSchemeAsync(DataContext context, string username, SchemeInstance instance, Scheme scheme, CancellationToken ct)
		{
			var actionState = ActionStateEnum.Complete_NoChanges;
			// Instances are matched on the target scheme and the current instance's
			// MainItemFullId, and the current instance is excluded by Id; a null or empty match
			// leaves Complete_NoChanges.
			var instances = SchemeInstance.Find(context, scheme.SchemeGuid, instance.MainItemFullId);
			var others = instances?.Where(x => x.Id != instance.Id).ToArray();
			if (others == null || others.Length == 0) 
				return actionState;

			Log.ForContext<StopSchemeAction>().Debug("Found instances on scheme '{SchemeName}' [{SchemeGuid}]:\r\n{InstanceIds}", scheme.Name, scheme.SchemeGuid, string.Join("\r\n", others.Select(i => i.Id.ToString())));

			foreach (var schemeInstance in others)
			{
				if (await StopInstanceAsync(context, username, schemeInstance, scheme.Name, ct).ConfigureAwait(false) == ActionStateEnum.Complete) 
					actionState = ActionStateEnum.Complete;
			}

			return actionState;
		}

		protected async Task<ActionStateEnum> StopInstanceAsync(DataContext context, string username, SchemeInstance schemeInstance, string stoppedSchemeName, CancellationToken ct)
		{
			var actionState = ActionStateEnum.Complete_NoChanges;

			// Completion runs with transactionRequestedExternally set; a failure is only recorded,
			// and the caller's loop carries on with the remaining instances.
			var stopped = await schemeInstance.MarkAsCompletedAsync(context, Title, username, transactionRequestedExternally: true, ct).ConfigureAwait(false);
			if (stopped.IsOk)
			{
				HistoryItemMarkCompletedOther.Record(context, stoppedSchemeName);
				actionState = ActionStateEnum.Complete;
			}
			else
			{
				HistoryItemMarkCompletedOtherFailed.Record(context, stoppedSchemeName);
			}

			return actionState;
		}

		/// <inheritdoc/>
		protected override string DefaultTitle => "Stop scheme instance.";

		public override bool HasProperties => true;

    }
}
