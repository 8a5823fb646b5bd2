/*
 * Starts a GDS workflow step: a session whose AAA is not full records an error and fails the
 * scheme instance; otherwise a booking without flight segments may get a history snapshot, the
 * PartiallyTicketed flag is set from actual tickets, and the first exit is returned.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	[DataContract]
	public class GdsSimpleStartStep : GdsStartStepBase
	{
		public GdsSimpleStartStep() : base(Log.ForContext<GdsSimpleStartStep>())
		{
		}

		/// <summary>
		/// A null Scheme makes this false, so group bookings are refused.
		/// </summary>
		protected override bool AllowGroupBooking => Scheme?.SchemeType is GdsOrchestrationSchemeType;

		protected override async Task<StepLink> OnGdsStartAsync(SchemeInstance instance, DataContext context, GdsSession session, GdsBooking book,
			GdsSchemeType gdsSchemeType, CancellationToken ct)
		{
			if (!session.IsAAAFull)
			{
				var errorHistoryEvent = await HistoryItemStartStepAaaEmpty.RecordAsync(context, session, this, session.LastCommandError, ct).ConfigureAwait(false);
				await instance.ErrorAsync(context, Title, errorHistoryEvent).ConfigureAwait(false);
				// Null means no exit is followed; the instance has already been put into error.
				return null;
			}


			// Snapshots are tried only when the scheme type enables them and the booking has no
			// flight segments.
			if (gdsSchemeType.UseHistorySnapshot && book.GetAllFlightSegments(context, false).Length == 0)
			{
				ItineraryHistory item;
				try
				{
					item = await session.GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
				}
				catch (NoBookingException ex)
				{
					_logger.Warning(ex, "switch to snapshot");
					// A missing booking is treated as empty history; null is still stored on the
					// book and leads to the no-snapshot branch.
					item = null;
				}
				await book.SetItineraryHistoryAsync(context, item, ct).ConfigureAwait(false);
				var snapshot = HistorySnapshot.GetSnapshotBeforeLastRemove(context, item);
				if (null == snapshot)
				{
					// With no history at all, the error text gets a "No history records. " prefix.
					var error = item == null ? ("No history records. " + session.LastCommandError) : session.LastCommandError;
					await HistoryItemShowStartItineraryNoSnapshot.RecordAsync(context, session, this, book, error, ct).ConfigureAwait(false);
				}
				else
				{
					book.Snapshot = snapshot;
					await HistoryItemShowStartItinerarySnapshot.RecordAsync(context, session, this, book, ct).ConfigureAwait(false);
				}
			}

			var tickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
			if (tickets.Any(x => x.IsActual))
			{
				var nonTicketedResult = await HasNonTicketedPaxSegCondition.GetNonTicketedPaxOnSegmentsAsync(book,
					context,
					tickets,
					false,
					false,
					ct).ConfigureAwait(false);
				var nonTicketed = nonTicketedResult.PaxOnSegments;
				_logger.Debug("nonTicketed: {Count}", nonTicketed?.Length);
				// A null result compares as false, so the booking counts as fully ticketed.
				book.PartiallyTicketed = nonTicketed?.Length > 0;
			}
			else
				book.PartiallyTicketed = false;
			_logger.Debug("tickets: {Count}", tickets?.Length);
			return Exits[0];
		}
	}
}
