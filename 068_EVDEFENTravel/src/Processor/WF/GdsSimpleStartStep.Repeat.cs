/*
 * Runs the start of a GDS booking workflow. It halts with an error when the session's AAA is not
 * full. When the scheme asks for history snapshots and the booking has no flight segments, it
 * loads the itinerary history and attaches the snapshot taken before the last removal. It then
 * flags the booking as partially ticketed and continues through the first exit.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.Serialization;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using History = EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	[DataContract]
	public class GdsSimpleStartStep : GdsStartStepBase
	{
		public GdsSimpleStartStep() : base(Serilog.Log.ForContext<GdsSimpleStartStep>())
		{
		}

		protected override bool AllowGroupBooking
		{
			get
			{
				// A null Scheme or any other scheme type yields false, so group booking is enabled
				// only for orchestration schemes.
				if (Scheme?.SchemeType is GdsOrchestrationSchemeType)
				{
					return true;
				}

				return false;
			}
		}

		protected override async System.Threading.Tasks.Task<StepLink> OnGdsStartAsync(SchemeInstance instance, DataContext context, GdsSession session,
			GdsBooking book, GdsSchemeType gdsSchemeType, System.Threading.CancellationToken ct)
		{
			if (!session.IsAAAFull)
			{
				HistoryEvent errorHistoryEvent = History.HistoryItemStartStepAaaEmpty.Record(context, session, this, session.LastCommandError);
				await instance.ErrorAsync(context, Title, errorHistoryEvent).ConfigureAwait(false);
				// Returning null rather than an exit stops the workflow here, after the error has
				// been recorded.
				return null;
			}

			// The history lookup happens only when the booking currently holds no flight segments.
			if (gdsSchemeType.UseHistorySnapshot && book.GetAllFlightSegments(context, false).Length == 0)
			{
				ItineraryHistory history;
				try
				{
					history = await session.GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
				}
				catch (NoBookingException ex)
				{
					_logger.Warning(ex, "switch to snapshot");
					history = null;
				}
				await book.SetItineraryHistoryAsync(context, history, ct).ConfigureAwait(false);

				HistorySnapshot snapshot = HistorySnapshot.GetSnapshotBeforeLastRemove(context, history);
				if (snapshot == null)
				{
					// A null history adds "No history records." before the session's last command
					// error.
					string lastCommandError = history == null  ? $"No history records. {session.LastCommandError}" :  session.LastCommandError;
					History.HistoryItemShowStartItineraryNoSnapshot.Record(context, session, this, book, lastCommandError);
				}
				else
				{
					book.Snapshot = snapshot;
					History.HistoryItemShowStartItinerarySnapshot.Record(context, session, this, book);
				}
			}

			var tickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
			if (tickets.Any(x => x.IsActual))
			{
				Conditions.HasNonTicketedPaxSegCondition.NonTicketedCheckResult nonTicketedResult = await Conditions.HasNonTicketedPaxSegCondition
					.GetNonTicketedPaxOnSegmentsAsync(book, context, tickets, false, false, ct);
				PaxOnSegment[] nonTicketed = nonTicketedResult.PaxOnSegments;
				
				_logger.Debug("nonTicketed: {Count}", nonTicketed?.Length);
				// A null array compares as false, so only a non-empty list of unticketed passenger
				// segments sets the flag.
				book.PartiallyTicketed = nonTicketed?.Length > 0;
			}
			else
				book.PartiallyTicketed = false;

			_logger.Debug("tickets: {Count}", tickets?.Length);

			// Every path that gets past the AAA check continues through the first exit.
			return Exits[0];
		}
	}
}
