/*
 * Issues car vouchers for the booking's car segments that are not missed, not in the past, have no
 * voucher number yet and have status "HK". Each filter that empties the set records its own
 * history item and returns Skipped. Before issuing, pending session changes are committed and the
 * booking reread. The work PCC is chosen from the tickets, and the segments are issued one at a
 * time; the first failure ends the action with Error.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// The car voucher issue action.
	/// </summary>
	public class GdsCarVoucherIssueAction: GdsActionBase
	{
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="GdsCarVoucherIssueAction"/> class.
		/// </summary>
		public GdsCarVoucherIssueAction()
			: base(typeof(ActionResultAnswer), false, "Issue car voucher") { }
		#endregion

		#region EVDEFEN.Processor.Actions.WorkerActionBase

		/// <inheritdoc />
		public override bool HasProperties => false;
		#endregion

		#region DataFabric.Processor.WorkerActionBase

		/// <inheritdoc />
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer? resultData, GdsBooking book
			, GdsSession session, DataContext context, CancellationToken ct)
		{
			// The unfiltered list is kept so that every skip history item below can show all car
			// segments, not only the ones that survived the filters.
			var allCarSegments = book.GetSegments(context)
					.OfType<GdsCarSegment>()
					.Where(x => !x.IsMissed)
					.ToArray();

			if (allCarSegments.Length == 0)
			{
				HistoryItemCarVoucherIssueNoSegments.Record(context, session);

				return ActionStateEnum.Skipped;
			}

			var carSegments = allCarSegments
					.Where(x => x.InPast == false)
					.ToArray();

			if (carSegments.Length == 0)
			{
				HistoryItemCarVoucherIssueSegmentsInPast.Record(context, session, book, allCarSegments);

				return ActionStateEnum.Skipped;
			}

			// Each filter narrows the result of the previous one, so a segment must pass all
			// earlier checks before its status is tested.
			carSegments = carSegments
					.Where(x => string.IsNullOrWhiteSpace(x.VoucherNumber))
					.ToArray();
			if (carSegments.Length == 0)
			{
				HistoryItemCarVoucherIssueNoSegmentsWithoutVoucher.Record(context, session, book, allCarSegments);

				return ActionStateEnum.Skipped;
			}

			carSegments = carSegments
					.Where(x => x.Status == "HK")
					.ToArray();
			if (carSegments.Length == 0)
			{
				HistoryItemCarVoucherIssueNoSegmentsHk.Record(context, session, book, allCarSegments);

				return ActionStateEnum.Skipped;
			}

			// Uncommitted session changes are committed and the booking reread before issuing; a
			// failed commit stops the action before any voucher call is made.
			if (session.IsDirty)
			{
				var commitResult = await session.CommitAndRereadAsync(context, book, 0, ct)
						.ConfigureAwait(false);

				if (!commitResult.OK)
				{
					resultData!.HistoryEvent = HistoryItemGdsCommitAndRereadActionError.Record(context, session
							, commitResult.ErrorsAndWarnings);

					return ActionStateEnum.Error;
				}
			}

			var workPcc = session.CurrentPCC;
			var tickets = await book.GetTicketsAsync(context, ct)
					.ConfigureAwait(false);

			// The tickets' PCC replaces the session's PCC only when every ticket carries the same
			// one. For example, PCCs A and A give A, while A and B, or no tickets at all, keep the
			// current PCC.
			if (tickets is { Length: > 0 })
			{
				var ticketPccs = tickets.Select(x => x.PCC)
						.Distinct()
						.ToArray();

				if (ticketPccs.Length == 1)
					workPcc = ticketPccs[0];
			}

			HistoryItemCarVoucherIssueSelectedSegments.Record(context, session, book, carSegments, workPcc);

			// The scope is created before the switch, so it is disposed asynchronously on every
			// later exit: a failed switch, an issue error, or normal completion.
			await using var pccContext = new GdsPccScope(context, session);

			// A failed PCC switch returns Error without recording a history item or setting
			// resultData.
			if (!await session.SwitchPccAsync(context, workPcc, ct).ConfigureAwait(false))
				return ActionStateEnum.Error;

			foreach (var carSegment in carSegments)
			{
				var issueResult = await session.IssueCarVoucherAsync(context, book, carSegment, ct)
						.ConfigureAwait(false);

				if (!issueResult.OK)
				{
					resultData!.HistoryEvent = HistoryItemCarVoucherIssueError.Record(context, session, book
							, carSegment, issueResult);

					return ActionStateEnum.Error;
				}
			}

			// The segments are read again so that the completion record shows their state after
			// issuing. The lambda captures the variable, but ToArray runs before the assignment,
			// so Any still compares against the issued segments.
			carSegments = book.GetSegments(context)
					.OfType<GdsCarSegment>()
					.Where(x => !x.IsMissed && carSegments.Any(y => y.Same(x)))
					.ToArray();

			HistoryItemCarVoucherIssueCompleted.Record(context, session, book, carSegments);

			return ActionStateEnum.Done;
		}
		#endregion
	}
}
