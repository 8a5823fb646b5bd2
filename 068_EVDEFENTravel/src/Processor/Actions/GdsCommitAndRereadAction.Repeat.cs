/*
 * Commits pending changes and rereads the booking in one session call. Success in a dry run
 * returns Skipped, while success with an actual reread records an OK item and returns Done. Every
 * other outcome is treated as an error, with the history event and its text stored on resultData.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.FunctionResults;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// Commits changes in the GDS booking and rereads it.
	/// </summary>
	public class GdsCommitAndRereadAction: GdsActionBase
	{
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="GdsCommitAndRereadAction"/> class.
		/// </summary>
		public GdsCommitAndRereadAction()
			: base(typeof(ActionResultAnswer), false, GlobalStrings.GdsCommitAndRereadAction_DisplayName) { }
		#endregion

		#region EVDEFEN.Travel.Processor.Actions.GdsActionBase

		/// <inheritdoc />
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer? resultData, GdsBooking book
			, GdsSession session, DataContext context, CancellationToken ct)
		{
			// A read is requested before the commit call, using the Undefined part value rather
			// than a specific set of parts.
			session.RequestRead(GdsBookingPartEnum.Undefined);

			var result = await session.CommitAndRereadAsync(context, book, 0, ct)
					.ConfigureAwait(false);

			if (result.OK && (resultData!.WorkItem.DryRun || session.IsDryRun(context)))
			{
				return ActionStateEnum.Skipped;
			}

			// Done requires both OK and WasReread. A successful commit that was not reread falls
			// through to the error branch below.
			if (result is {OK: true, WasReread: true})
			{
				HistoryItemGdsCommitAndRereadActionOk.Record(context, session, result.WasReallyCommitted);

				return ActionStateEnum.Done;
			}

			resultData!.HistoryEvent = HistoryItemGdsCommitAndRereadActionError.Record(context, session
					, result.ErrorsAndWarnings);
			// The text comes from the history event just recorded, so it is null if Record
			// returned null.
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
