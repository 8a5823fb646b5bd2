/*
 * Runs the start of a ticket scheme instance. It turns the instance's main item into a ticket,
 * takes the GDS session from the context and checks the session's office against the offices the
 * scheme type allows. When the scheme type requires a booking, OnStartAsync does three things in
 * order: it takes a mutex on the booking's locator, loads the booking through LoadBookingAsync
 * under temporary cache hints, and may swap in a split booking found by FindSplitBookingAsync. The
 * _syncError field carries the sync error of a rejected load back into the history event for a
 * missing booking. Every failure path returns null instead of an exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.Travel.Processor.WF.TicketProcessing.History;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing
{
	/// <summary>
	/// Start step for ticket schemes. Loads the ticket, checks session and office, and, when the
	/// scheme requires a booking, locks and loads the ticket's booking (or the split booking that
	/// now holds the ticket) before taking the first exit.
	/// </summary>
	[DataContract]
	public class GdsTktSchemeStart : StartStep
	{
		/// <summary>
		/// Set by LoadBookingAsync on every rejected load. It is set to null when no booking came
		/// back, so OnStartAsync then falls back to the session's last command error.
		/// </summary>
		private string _syncError;

		public GdsTktSchemeStart() : base(Log.ForContext<GdsTktSchemeStart>())
		{
		}

		public override int ToolboxOrder => 1;

		public override string Description => "The starting element from which ticket processing begins.\n" +
			"This element should always be on the scheme.\n" +
			"This element should always be in a single copy.";

		protected override async Task<StepLink> OnStartAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
		{
			// A main item that is missing or is not a GdsTicket is recorded, and the instance is
			// put into error rather than fatal.
			if (!(await instance.GetMainItemAsync(context, ct).ConfigureAwait(false) is GdsTicket ticket))
			{
				var historyEvent = await HistoryItemTktStartStepNoMainItem.RecordAsync(context, this, instance, ct).ConfigureAwait(false);
				await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
				return null;
			}

			// A scheme type of another kind, or a session without session data, ends the step with
			// null and records no history.
			if (!(Scheme.SchemeType is GdsTktSchemeType schemeType))
				return null;

			var session = GdsSession.GetSessionFromContext(context, schemeType.GdsType, false);
			if (session?.SessionData == null)
				return null;

			// Fixed allows only the scheme's operational office, BackupByObjectPcc allows that
			// office and the ticket's office, and ObjectPcc allows only the ticket's office. Any
			// other value throws. For example, BackupByObjectPcc with operational office A, ticket
			// office B and alternative office C gives [A, B, C].
			var allowedPccs = schemeType.OperationalPccSelector switch
			{
				OperationalPccSelectorEnum.Fixed => new List<string> { schemeType.OperationalPcc },
				OperationalPccSelectorEnum.BackupByObjectPcc => new List<string> { schemeType.OperationalPcc, ticket.PCC },
				OperationalPccSelectorEnum.ObjectPcc => new List<string> { ticket.PCC },
				_ => throw new ArgumentOutOfRangeException()
			};
			if (schemeType.AlternativeProcessingOffices is { Length: > 0 })
				allowedPccs.AddRange(schemeType.AlternativeProcessingOffices);
			// Blank entries, such as a ticket without an office, are dropped before the check.
			allowedPccs.RemoveAll(string.IsNullOrWhiteSpace);
			// A true result means the step must stop, and this method only returns null.
			if (await GdsStartStepBase.FailOnChangePccAsync(context, this, instance, session, allowedPccs, ct).ConfigureAwait(false))
				return null;

			await HistoryItemShowStartTicket.RecordAsync(context, session, this, ticket, instance.OperationalPcc, ct).ConfigureAwait(false);

			// Schemes that do not need a booking continue right after the ticket is shown in
			// history, without taking any lock.
			if (!schemeType.MustHaveBooking)
				return Exits[0];

			// A missing locator is fatal for the instance, unlike the missing main item above,
			// which only raises an error.
			if (string.IsNullOrWhiteSpace(ticket.PNR))
			{
				var historyEvent = await HistoryItemTktStartStepNoPnr.RecordAsync(context, this, instance, ticket, ct).ConfigureAwait(false);
				await instance.FatalAsync(context, Title, "No reservation locator.", historyEvent).ConfigureAwait(false);
				return null;
			}

			// The lock is taken before the booking is read. On failure LockBookingAsync has
			// already postponed the instance.
			if (!await LockBookingAsync(context, instance, ticket.PNR, schemeType.GdsType, ct).ConfigureAwait(false))
				return null;

			await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);

			// The first load uses the ticket's own office.
			var book = await LoadBookingAsync(context, session, ticket.PNR, ticket.PCC, schemeType.GdsType, ct).ConfigureAwait(false);
			if (book == null)
			{
				var historyEvent = await HistoryItemTktStartStepNoBook
					.RecordAsync(context, this, instance, ticket, _syncError ?? session.LastCommandError, ct).ConfigureAwait(false);
				await instance.FatalAsync(context, Title, "No reservation.", historyEvent).ConfigureAwait(false);
				return null;
			}

			// A ticket no longer (or never) listed in its booking may have gone with a split. The
			// split booking holding it is processed instead; without one the ticket's own booking
			// stays.
			var tickets = await book.GetTicketsAsync(context, ct, true).ConfigureAwait(false);
			// tktTiny stays null when no ticket in the booking has this number, and it is passed
			// to the history event as null.
			var tktTiny = tickets.FirstOrDefault(t => t.IsTicketNo(ticket.TicketNo));
			if (tktTiny == null || tktTiny.IsDeletedFromPnr)
			{
				await HistoryItemTktStartStepNoTicketInPnr.RecordAsync(context, this, ticket, book, tktTiny, ct).ConfigureAwait(false);
				var splitBook = await FindSplitBookingAsync(context, session, ticket, schemeType.GdsType, ct).ConfigureAwait(false);
				if (splitBook == null)
				{
					await HistoryItemTktStartStepNoSplitFound.RecordAsync(context, this, ticket, ct).ConfigureAwait(false);
				}
				else
				{
					await HistoryItemTktStartStepSwitchToSplit.RecordAsync(context, this, ticket, splitBook.PNR, ct).ConfigureAwait(false);
					book = splitBook;
				}
			}

			// The lock above covers the ticket's own locator only. A split booking chosen here is
			// added without being locked by this step.
			instance.AddWorkItem(context, book);

			await HistoryItemTktShowStartItinerary.RecordAsync(context, session, this, book, ct).ConfigureAwait(false);

			// The history snapshot is taken only when no flight segments are left.
			if (schemeType.UseHistorySnapshot && book.GetAllFlightSegments(context).Length == 0)
			{
				// A null history or a null snapshot leads to the no-snapshot event. The message
				// adds "No history records." only when the history itself is null.
				var history = await session.GetItineraryHistoryAsync(context, book, ticket, ct).ConfigureAwait(false);
				var snapshot = HistorySnapshot.GetSnapshotBeforeLastRemove(context, history);
				if (snapshot == null)
				{
					var error = history == null ? "No history records. " + session.LastCommandError : session.LastCommandError;
					await HistoryItemShowStartItineraryNoSnapshot.RecordAsync(context, session, this, book, error, ct).ConfigureAwait(false);
				}
				else
				{
					// The snapshot is attached to the booking object that was just added as a work
					// item.
					book.Snapshot = snapshot;
					await HistoryItemShowStartItinerarySnapshot.RecordAsync(context, session, this, book, ct).ConfigureAwait(false);
				}
			}

			return Exits[0];
		}

		/// <summary>
		/// Takes the booking lock and keeps it in the context under "LOCK_" plus the lock id. A
		/// cancelled wait is postponed 10 seconds and any other failure 60 seconds; false is then
		/// returned.
		/// </summary>
		private async Task<bool> LockBookingAsync(DataContext context, SchemeInstance instance, string pnr, GdsEnum gds, CancellationToken ct)
		{
			// The lock id depends only on the locator and the GDS, not on the office.
			var bookLockId = GdsBooking.GetBookingLockId(pnr, gds);
			try
			{
				// The wait is given 20000 milliseconds and the cancellation token. The returned
				// value is kept in the context and is not released in this method.
				context["LOCK_" + bookLockId] = await context.CoreClient.WaitMutexAsync(bookLockId, 20000, ct).ConfigureAwait(false);
				return true;
			}
			catch (OperationCanceledException)
			{
				var postponeHistoryEvent = await HistoryItemTktStartStepCancellationOnBookLock
					.RecordAsync(context, instance, bookLockId, ct).ConfigureAwait(false);
				// The two failure paths postpone with the same limit and session id. They differ
				// in the delay (10 versus 60 seconds) and in the extra "Wait" text the second path
				// passes.
				await instance.PostponeAsync(context, postponeHistoryEvent, new PostponeRequestData(nameof(GdsTktSchemeStart),
					TimeSpan.FromSeconds(10), TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
					context.LastGdsSessionDescriptor?.SessionId)).ConfigureAwait(false);
				return false;
			}
			catch (Exception e)
			{
				_logger.Warning(e, "Get booking lock {MutexName}", bookLockId);
				var postponeHistoryEvent = await HistoryItemTktStartNoBookLock
					.RecordAsync(context, instance, bookLockId, e.Message, ct).ConfigureAwait(false);
				await instance.PostponeAsync(context, postponeHistoryEvent, new PostponeRequestData(nameof(GdsTktSchemeStart),
					TimeSpan.FromSeconds(60), TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
					context.LastGdsSessionDescriptor?.SessionId), "Wait " + bookLockId).ConfigureAwait(false);
				return false;
			}
		}

		/// <summary>
		/// Finds the booking split off the ticket's booking that lists the ticket (not deleted), or
		/// null.
		/// </summary>
		private async Task<GdsBooking> FindSplitBookingAsync(DataContext context, GdsSession session, GdsTicket ticket, GdsEnum gds,
			CancellationToken ct)
		{
			// The search finds bookings whose SplitFromPnr equals the ticket's locator. A null
			// result is treated as an empty list.
			var splits = await ObjectFabric.SearchObjectsAsync<GdsBooking>(
				new List<BackendParameter> { new BackendParameter(nameof(GdsBooking.SplitFromPnr), ticket.PNR) },
				context, false, ct).ConfigureAwait(false);
			foreach (var split in splits ?? new List<GdsBooking>())
			{
				// Only splits on the scheme's GDS are considered.
				if (split.GdsType != gds)
					continue;
				var splitTickets = await split.GetTicketsAsync(context, ct).ConfigureAwait(false);
				if (!splitTickets.Any(t => t.IsTicketNo(ticket.TicketNo) && !t.IsDeletedFromPnr))
					continue;
				// The first split that lists the ticket and loads as synchronized is returned. A
				// split that fails to load is passed over, and each failed load overwrites
				// _syncError.
				var book = await LoadBookingAsync(context, session, split.PNR, split.HomePCC, gds, ct).ConfigureAwait(false);
				if (book != null)
					return book;
			}

			return null;
		}

		private async Task<GdsBooking> LoadBookingAsync(DataContext context, GdsSession session, string pnr, string pcc, GdsEnum gds,
			CancellationToken ct)
		{
			// The booking id combines locator, GDS and office.
			var bookId = GdsBooking.EncodeId(pnr, null, gds, pcc);
			// The context's cache and backend hints are changed for this single read and restored
			// in finally, even when the read throws or the method returns early.
			var contextBackendHints = context.BackendHints;
			var contextCacheUse = context.CacheUse;
			try
			{
				context.CacheUse = CacheUseHint.Half;
				context.BackendHints = BackendHintEnum.DisableReQuery | BackendHintEnum.TopCacheOnlyFirst;
				var book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookId, context, true, ct).ConfigureAwait(false);
				// The "is not" pattern is also true for null, so a missing booking is rejected the
				// same way as an unsynchronized one.
				if (book?.SyncState is not SyncStateEnum.Synchronized)
				{
					_logger.Debug("book.SyncState={SyncState}", book?.SyncState);
					_syncError = book?.LastSyncError;
					return null;
				}

				// Reopens the booking only when the session is on another locator.
				if (session.CurrentPNR != pnr)
					await session.ReOpenAsync(context, book, ct).ConfigureAwait(false);

				return book;
			}
			finally
			{
				context.BackendHints = contextBackendHints;
				context.CacheUse = contextCacheUse;
			}
		}
	}
}
