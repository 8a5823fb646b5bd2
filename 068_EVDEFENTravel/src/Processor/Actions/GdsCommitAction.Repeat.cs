/*
 * Commits the session's pending GDS changes and maps the outcome to an action state. A successful
 * commit in a dry run, whether set on the work item or on the session, returns Skipped without
 * recording history. Other successes record an OK item and return Done. Failures record the errors
 * and copy them to resultData.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.FunctionResults;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// Commits changes in opened GDS.
	/// </summary>
	public class GdsCommitAction: GdsActionBase
	{
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="GdsCommitAction"/> class.
		/// </summary>
		public GdsCommitAction()
			: base(typeof(ActionResultAnswer), true, GlobalStrings.GdsCommitAction_DisplayName) { }
		#endregion

		#region EVDEFEN.Travel.Processor.Actions.GdsActionBase

		/// <inheritdoc />
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer? resultData, GdsBooking book
			, GdsSession session, DataContext context, CancellationToken ct)
		{
			var result = await session.CommitChangesAsync(context, true, ct).ConfigureAwait(false);
			// The dry-run check applies only after a successful commit. A failed commit reaches
			// the error branch even in a dry run.
			if (result.OK && (resultData!.WorkItem.DryRun || session.IsDryRun(context)))
			{
				return ActionStateEnum.Skipped;
			}

			if (result.OK)
			{
				// WasReallyCommitted is passed along because a successful result may not have
				// committed anything.
				HistoryItemGdsCommitActionOk.Record(context, session, result.WasReallyCommitted);

				return ActionStateEnum.Done;
			}

			resultData!.HistoryEvent = HistoryItemGdsCommitActionError.Record(context, session, result.ErrorsAndWarnings);
			// ErrorInfo stays null if Record returned no event.
			resultData.ErrorInfo = resultData.HistoryEvent?.ToString(context);

			return ActionStateEnum.Error;
		}
		#endregion

		#region EVDEFEN.Processor.Actions.WorkerActionBase

		/// <inheritdoc />
		public override bool HasProperties => false;
		#endregion
	}
}
