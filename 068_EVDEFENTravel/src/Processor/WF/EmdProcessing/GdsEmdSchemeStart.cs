/*
 * Runs the first step of an EMD processing scheme. It loads the scheme's main EMD item and fills
 * in its GDS if that is unknown. It makes sure a GDS session exists and that the session's office
 * is one the scheme allows. When the scheme requires a booking, it locks the booking, loads a
 * synchronized copy and attaches it as a work item; if the booking has no flight segments, it may
 * also attach a history snapshot. Each failure either records a history event and marks the
 * instance as error or fatal, or postpones the instance for a retry; on success the step returns
 * its first exit.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.EmdProcessing.History;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF.EmdProcessing
{
	public class GdsEmdSchemeStart : StartStep
	{
		/// <summary>
		/// Set only by LoadBookingAsync when the booking is missing or not synchronized. It is then
		/// preferred over the session's last command error in the no-reservation history event.
		/// </summary>
		private string _syncError;


		public GdsEmdSchemeStart() : base(Log.ForContext<GdsEmdSchemeStart>())
		{
		}

		public override int ToolboxOrder => 1;

		public override string Description => "The starting element from which EMD processing begins.\n" +
			"This element should always be on the scheme.\n" +
			"This element should always be in a single copy.";

		protected override async Task<StepLink> OnStartAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
		{
			var emd = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsEmd;
			if (emd == null)
			{
				var historyEvent =
					await HistoryItemEmdStartStepNoMainItem.RecordAsync(context, this, instance, ct)
						.ConfigureAwait(false);
				await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
				return null;
			}

			// A scheme whose type is not GdsEmdSchemeType ends the step with null and records no
			// history.
			if (!(Scheme.SchemeType is GdsEmdSchemeType schemeType))
			{
				return null;
			}

			// An EMD with an unknown GDS takes the scheme's GDS, and its id is written back as the
			// instance's main item id.
			if (emd.Gds == GdsEnum.Unknown)
			{
				emd.Gds = schemeType.GdsType;
				instance.MainItemId = emd.Id;
			}

			var session = GdsSession.GetSessionFromContext(context, schemeType.GdsType);
			if (session?.SessionData == null)
			{
				// With no session data, the context is restricted to the scheme's GDS and
				// operational office and the main item is fetched again, passing true. The session
				// is then looked up a second time; if it is still missing, the step returns null
				// without recording history.
				context.SetGdsRestriction(schemeType.GdsType, schemeType.OperationalPcc);
				emd = await instance.GetMainItemAsync(context, ct, true).ConfigureAwait(false) as GdsEmd;
				if (emd == null)
				{
					var historyEvent =
						await HistoryItemEmdStartStepNoMainItem.RecordAsync(context, this, instance, ct)
							.ConfigureAwait(false);
					await instance.ErrorAsync(context, Title, historyEvent).ConfigureAwait(false);
					return null;
				}

				session = GdsSession.GetSessionFromContext(context, schemeType.GdsType);
				if (session?.SessionData == null)
				{
					return null;
				}
			}

			if (ct.IsCancellationRequested)
			{
				var historyEvent = await HistoryItemStepCancelled
					.RecordAsync(context, session, this, ct)
					.ConfigureAwait(false);
				// rnd.Next(10) gives 0 to 9, so the retry starts between 0 and 9 seconds from now,
				// with a 30-minute window, tied to the current session id.
				var rnd = new Random();
				await instance.PostponeAsync(context, historyEvent,
					new PostponeRequestData(Title, 
						DateTime.UtcNow.AddSeconds(rnd.Next(10)),
						TimeSpan.FromMinutes(30),
						session.SessionId)).ConfigureAwait(false);
				return null;
			}

			// For example, with BackupByObjectPcc, operational office "A" and EMD office "B", the
			// list is ["A", "B"]; any alternative offices are appended after that. A selector
			// value outside the three cases throws.
			var allowedPccs = schemeType.OperationalPccSelector switch
			{
				OperationalPccSelectorEnum.Fixed =>
					new List<string> { schemeType.OperationalPcc },
				OperationalPccSelectorEnum.BackupByObjectPcc =>
					new List<string> { schemeType.OperationalPcc, emd.Pcc },
				OperationalPccSelectorEnum.ObjectPcc =>
					new List<string> { emd.Pcc },
				_ => throw new ArgumentOutOfRangeException()
			};
			if (schemeType.AlternativeProcessingOffices is {Length: >0})
			{
				allowedPccs.AddRange(schemeType.AlternativeProcessingOffices);
			}
			// A true result means the office check failed and has already been handled, so the
			// step stops here.
			if (await GdsStartStepBase.FailOnChangePccAsync(context, this, instance, session, allowedPccs, ct).ConfigureAwait(false))
				return null;

			await HistoryItemShowStartEmd.RecordAsync(context, session, this, emd, instance.OperationalPcc, ct)
				.ConfigureAwait(false);

			if (schemeType.MustHaveBooking)
			{
				if (string.IsNullOrWhiteSpace(emd.Pnr))
				{
					var historyEvent = await HistoryItemEmdStartStepNoPnr.RecordAsync(context, this, instance, emd, ct)
						.ConfigureAwait(false);
					await instance.FatalAsync(context, Title, "No reservation locator.", historyEvent).ConfigureAwait(false);
					return null;
				}

				var bookLockId = GdsBooking.GetBookingLockId(emd.Pnr, schemeType.GdsType);
				try
				{
					// The mutex result is kept in the context under "LOCK_" plus the lock id, with
					// 20000 passed as the wait value.
					context["LOCK_" + bookLockId] = await context.CoreClient.WaitMutexAsync(bookLockId, 20000, ct).ConfigureAwait(false);
				}
				catch (OperationCanceledException)
				{
					// Cancellation while waiting for the lock postpones the instance by 10
					// seconds. The limit is GlobalFatalAfterPostponeHours.
					var postponeHistoryEvent = await HistoryItemEmdStartStepCancellationOnBookLock
						.RecordAsync(context, instance, bookLockId, ct).ConfigureAwait(false);
					var postponeRequestData = new PostponeRequestData(nameof(GdsEmdSchemeStart),
						TimeSpan.FromSeconds(10), TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
						context.LastGdsSessionDescriptor?.SessionId);
					await instance.PostponeAsync(context, postponeHistoryEvent, postponeRequestData).ConfigureAwait(false);
					return null;
				}
				catch (Exception e)
				{
					// Any other lock failure is logged and postpones the instance by 60 seconds,
					// labelled with the lock name.
					_logger.Warning(e, "Get booking lock {MutexName}", bookLockId);
					var postponeHistoryEvent = await HistoryItemEmdStartNoBookLock
						.RecordAsync(context, instance, bookLockId, e.Message, ct).ConfigureAwait(false);
					var postponeRequestData = new PostponeRequestData(nameof(GdsEmdSchemeStart),
						TimeSpan.FromSeconds(60), TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
						context.LastGdsSessionDescriptor?.SessionId);
					await instance.PostponeAsync(context, postponeHistoryEvent, postponeRequestData, 
						"Wait " + bookLockId).ConfigureAwait(false);
					return null;
				}

				await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);

				// Before the booking is loaded, the booking parts requested from the GDS are
				// limited to masks and tickets.
				GdsBookingPartEnumHelper.SetGdsRequestPartsFilter(context,
					GdsBookingPartEnum.Masks | GdsBookingPartEnum.Tickets);
				var book = await LoadBookingAsync(context, instance, session, emd, schemeType, ct)
					.ConfigureAwait(false);
				if (book == null)
				{
					var historyEvent = await HistoryItemEmdStartStepNoBook
						.RecordAsync(context, this, instance, emd, _syncError??session?.LastCommandError, ct)
						.ConfigureAwait(false);
					await instance.FatalAsync(context, Title, "No reservation.", historyEvent).ConfigureAwait(false);
					return null;
				}

				instance.AddWorkItem(context, book);

				await HistoryItemEmdShowStartItinerary.RecordAsync(context, session, this, book, ct).ConfigureAwait(false);

				// The history snapshot is sought only when the scheme asks for it and the loaded
				// booking has zero flight segments.
				if (schemeType.UseHistorySnapshot && book.GetAllFlightSegments(context).Length == 0)
				{
					// no segments - open history and remember informational message
					var history = await session.GetItineraryHistoryAsync(context, book, emd, ct).ConfigureAwait(false);
					var snapshot = HistorySnapshot.GetSnapshotBeforeLastRemove(context, history, emd.IssueDate);
					if (snapshot == null)
					{
						// With no history at all, the message is prefixed with "No history
						// records. "; otherwise only the session's last command error is recorded.
						var error = history == null ? "No history records. " + session.LastCommandError : session.LastCommandError;
						await HistoryItemShowStartItineraryNoSnapshot.RecordAsync(context, session, this, book, error, ct).ConfigureAwait(false);
					}
					else
					{
						book.Snapshot = snapshot;
						await HistoryItemShowStartItinerarySnapshot.RecordAsync(context, session, this, book, ct).ConfigureAwait(false);
					}
				}
			}

			return Exits[0];
		}

		/// <summary>
		/// Builds the booking id from the EMD's locator, the scheme's GDS and the EMD's office,
		/// then fetches it through ObjectFabric under temporary cache and backend hints. It returns
		/// null unless the booking is synchronized, and reopens the session on this locator when a
		/// different one is open.
		/// </summary>
		private async Task<GdsBooking> LoadBookingAsync(DataContext context,
			SchemeInstance instance, GdsSession session, GdsEmd emd, GdsEmdSchemeType schemeType, 
			CancellationToken ct)
		{
			var bookId = GdsBooking.EncodeId(emd.Pnr, null, schemeType.GdsType, emd.Pcc);
			var contextBackendHints = context.BackendHints;
			var contextCacheUse = context.CacheUse;
			try
			{
				// These overrides apply only to this fetch; the finally block restores the
				// caller's values even if the fetch throws.
				context.CacheUse = CacheUseHint.Half;
				context.BackendHints = BackendHintEnum.DisableReQuery | BackendHintEnum.TopCacheOnlyFirst;
				var book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookId, context, true, ct).ConfigureAwait(false);
				// A null booking also fails this test, so a missing booking and an unsynchronized
				// booking both return null and leave their error text in _syncError.
				if (book?.SyncState is not SyncStateEnum.Synchronized)
				{
					_logger.Debug("book.SyncState={SyncState}", book?.SyncState);
					_syncError = book?.LastSyncError;
					return null;
				}

				// The session is reopened only when its current PNR differs from the EMD's
				// locator.
				if (session.CurrentPNR != emd.Pnr)
				{
					await session.ReOpenAsync(context, book, ct).ConfigureAwait(false);
				}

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
