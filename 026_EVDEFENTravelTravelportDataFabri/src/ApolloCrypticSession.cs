/*
 * Adapts the shared cryptic session base to Apollo host commands. Most operations follow one
 * pattern: take the underlying session through GetSession(), build a new single-use
 * Cryptic*Function for that one task, pass it the session Token, and return or translate its
 * result. Methods that change a record usually load it first with LoadBookingAsync and fail early
 * if that load fails. State shared across calls is the base class's LoadedPnr, HasChanges, LastUse
 * and _IRResponse, plus two fields here: _introduced, which makes the signature command go out
 * once per unit of work before a commit, and _queueAccessFunction, which carries an open queue
 * walk from enter through next to close. Commit runs a bounded retry loop that applies a
 * corrective host step chosen from the error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.DataFabric.Gds.GdsSession;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;
using EVDEFEN.Travel.Travelport.History;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
	/// <summary>
	/// Apollo form of the cryptic session. Each override builds a fresh function object per call,
	/// so no host-command state lives in those objects between calls, except for the queue cursor.
	/// </summary>
	public class ApolloCrypticSession : CrypticSessionBase
	{
		#region Fields and Properties

		/// <summary>
		/// True once the "R:" signature command has been sent in OnCommitAsync. It goes back to
		/// false after a successful commit, a commit with nothing loaded, a successful ignore, or
		/// an exchange, so the next commit sends the signature again.
		/// </summary>
		bool _introduced = false;

		/// <summary>
		/// Queue cursor created by OnQueueEnterAsync and reused by the next and close overrides.
		/// While it is null those methods return early without calling the host.
		/// </summary>
		CrypticQueueAccessFunction _queueAccessFunction;

		#endregion

		#region Constructors

		/// <summary>
		/// Passes the token, owning session, home PCC and target branch unchanged to the base
		/// constructor.
		/// </summary>
		internal ApolloCrypticSession(string token, UapiSessionBase session, string homePcc, string specialTargetBranch) : base(token, session, homePcc, specialTargetBranch)
		{
		}

		/// <summary>
		/// Second construction path. The session and its sessionData string go unchanged to the
		/// base constructor.
		/// </summary>
		internal ApolloCrypticSession(UapiSessionBase session, string sessionData) : base(session, sessionData)
		{
		}

		#endregion

		#region override GdsSession members

		#region Common

		/// <summary>
		/// Loads the booking and hands the book object to the load. If the load fails it returns
		/// null rather than an empty array, and no queue read is sent.
		/// </summary>
		public override async Task<GdsQueuePlacementId[]> GetCurrentQueuesAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var session = GetSession();

			if (!await LoadBookingAsync(context, book.PNR, storeInPcc: false, book: book, ct: ct).ConfigureAwait(false))
				return null;

			var func = new CrypticGetCurrentQueuesFunction(session);
			return await func.ReadAsync(context, Token, book.PNR, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Loads the PNR only when no record is loaded at all. If another PNR is already loaded, it
		/// is not reloaded, and the queue read still runs for the pnr argument.
		/// </summary>
		public override async Task<GdsQueuePlacementId[]> GetCurrentQueuesAsync(DataContext context, string pnr, CancellationToken ct)
		{
			var session = GetSession();

			if (LoadedPnr == null)
			{
				if( !await LoadBookingAsync(context, pnr, storeInPcc: false, ct: ct).ConfigureAwait(false))
					return null;
			}

			var func = new CrypticGetCurrentQueuesFunction(session);
			return await func.ReadAsync(context, Token, pnr, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Blocking variant that waits on the async switch with CancellationToken.None, so it
		/// cannot be cancelled. This session is passed to the function, as in the async variant.
		/// </summary>
		protected override bool OnSwitchPcc(DataContext context, string pcc)
		{
			var session = GetSession();
			var func = new CrypticSwitchPccFunction(session, this);
			return AsyncHelpers.RunSync(() => func.SwitchPccAsync(context, Token, pcc, CancellationToken.None));
		}

		/// <summary>
		/// Blocking switch-off. Unlike the switch to a PCC, the function is built without a
		/// reference to this session.
		/// </summary>
		protected override void OnSwitchOff(DataContext context)
		{
			var session = GetSession();

			var func = new CrypticSwitchPccFunction(session);
			AsyncHelpers.RunSync(() => func.SwitchOffAsync(context, Token, CancellationToken.None));
		}

		protected override Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticSwitchPccFunction(session, this);
			return func.SwitchPccAsync(context, Token, pcc, ct);
		}

		protected override Task OnSwitchOffAsync(DataContext context, CancellationToken ct)
		{
			var session = GetSession();

			var func = new CrypticSwitchPccFunction(session);
			return func.SwitchOffAsync(context, Token, ct);
		}

		/// <summary>
		/// Clears _IRResponse first, then ignores and rereads whatever LoadedPnr currently holds.
		/// </summary>
		protected override Task<GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, CancellationToken ct)
		{
			_IRResponse = null;
			var func = new CrypticIgnoreAndRereadFunction(GetSession());
			return func.IgnoreAndRereadAsync(context, Token, LoadedPnr, ct);
		}

		#endregion

		#region Ticketing

		/// <summary>
		/// Voids the EMD, then calls MarkContextEmpty whether or not the void succeeded, and
		/// returns the void's result.
		/// </summary>
		protected override async Task<bool> OnVoidEmdAsync(DataContext context, string emdNumber, CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			_IRResponse = null;
			var func = new CrypticEmdVoidFunction(session);
			var result = await func.VoidEmdAsync(context, Token, emdNumber, ct);
			MarkContextEmpty();

			return result;

			#endregion
		}

		#endregion

		#region Loading bookings

		/// <summary>
		/// Blocking load. A failed load returns a LoadBookingResult from the parameterless
		/// constructor. A successful one carries the passenger, person, segment-state and
		/// busy-marker data that the load function collected while reading the record.
		/// </summary>
		protected override LoadBookingResult OnLoadBooking(DataContext context, string pnr)
		{
			var session = GetSession();

			#region Load work

			_IRResponse = null;

			var func = new CrypticLoadBookingFunction(session);
			if (!func.LoadBooking(context, Token, pnr))
				return new LoadBookingResult();

			return new LoadBookingResult(func.PaxInfos, func.PersonInfo, func.SegmentStates, func.HasBusyMarker);

			#endregion
		}

		/// <summary>
		/// Async form of OnLoadBooking, with the same two outcomes.
		/// </summary>
		protected override async Task<LoadBookingResult> OnLoadBookingAsync(DataContext context, string pnr, CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			_IRResponse = null;

			var loadFunc = new CrypticLoadBookingFunction(session);
			if (!await loadFunc.LoadBookingAsync(context, Token, pnr, ct).ConfigureAwait(false))
				return new LoadBookingResult();

			return new LoadBookingResult(loadFunc.PaxInfos, loadFunc.PersonInfo, loadFunc.SegmentStates, loadFunc.HasBusyMarker);

			#endregion
		}

		#endregion

		#region Commit

		/// <summary>
		/// Blocking commit that runs the async commit under CancellationToken.None.
		/// </summary>
		protected override GdsFunctionResult OnCommit(DataContext context) => AsyncHelpers.RunSync(() => OnCommitAsync(context, CancellationToken.None));

		protected override async Task<GdsFunctionResult> OnCommitAsync(DataContext context, CancellationToken ct)
		{
			var session = GetSession();

			//allow not committed calls, because it can be use in booking steps
			//when booking without passenger info (like only schedule)
			if (string.IsNullOrWhiteSpace(LoadedPnr))
			{
				// A blank or whitespace LoadedPnr is reset to null, and _introduced is reset too.
				// No host command is sent, yet the result reports both completed and committed.
				LoadedPnr = null;
				_introduced = false;
				return new GdsFunctionResult(opCompletedOk: true, wasCommitted: true);
			}

			if (!_introduced)
			{
				// Sends the agent signature before the first commit of this unit of work. Its
				// response is not checked, and the flag is set either way.
				await CustomCommandAsync(context, $"R:{ApolloSettings.ApolloUserSignature}", true, ct).ConfigureAwait(false);
				_introduced = true;
			}

			// Counts corrective passes. The loop stops after 20 even if every pass hits the same
			// error.
			var tryouts = 0;
			var commitFunction = new CrypticCommitFunction(session);
			var result = await commitFunction.CommitAsync(context, Token, ct).ConfigureAwait(false);

			Log.ForContext<ApolloCrypticSession>().Debug("Apollo Commit result OK:{Ok}; Errors={Errors}", result.OK, result.ErrorsAndWarnings == null ? "" : string.Join(";", result.ErrorsAndWarnings));

			// Each pass matches the current commit errors against known host texts using ordinal,
			// case-sensitive substring matching, with null entries skipped. It applies one fix and
			// commits again. If no text matches, it breaks out with the failed result. Example:
			// "INVLD ITIN" leads to reading the ARUNK segment numbers, deleting them and
			// recommitting. If the delete fails, the result stays unchanged, so the same branch
			// repeats until tryouts reaches 20.
			while (!result.OK &&
				   tryouts < 20)
			{
				if (!result.OK &&
					(result.ErrorsAndWarnings?.Any(x => x?.IndexOf("QEP OR CANCEL PRICING RECORD", StringComparison.Ordinal) >= 0) == true ||
					 result.ErrorsAndWarnings?.Any(x => x?.IndexOf("VERIFY ATFQ", StringComparison.Ordinal) >= 0) == true))
				{
					// Writes a history event naming the extra step ("Retain") together with the
					// joined host errors, before attempting it.
					await HistoryEventNeedAdditionalStepWhenCommit.RecordAsync(context, session, string.Join("\n", result.ErrorsAndWarnings), "Retain", ct).ConfigureAwait(false);
					Log.ForContext<ApolloCrypticSession>().Debug("Retain need for commit. Booking {Pnr}", LoadedPnr);
					// RetainExistingPriceAsync returns null on success and an error message on
					// failure. Any non-blank text here means the retain failed.
					var retainResult = await RetainExistingPriceAsync(context, ct).ConfigureAwait(false);
					if (!string.IsNullOrWhiteSpace(retainResult))
					{
						HistoryItemErrorCrypticSessionCommit.Record(context, session, session.CurrentPCC, LoadedPnr, retainResult);
						Log.ForContext<ApolloCrypticSession>().Debug("Retain !FAIL! Ignore");

						// Keeps the session's last error and the command that caused it, because
						// the ignore below sends its own command. They are written back
						// afterwards, so the session still reports the retain failure.
						var savedResult = session.LastAnalyzedError;
						var errorCommand = session.LastErrorCommand;

						// After a failed retain the work is ignored and the method returns at
						// once. The caller then receives the ignore's result, not the failed
						// commit.
						result = await IgnoreAsync(context, ct).ConfigureAwait(false);

						session.SetLastCommandError(errorCommand, savedResult);

						return result;
					}
					
					Log.ForContext<ApolloCrypticSession>().Debug("Retain successful. Try to commit");
					result = await commitFunction.CommitAsync(context, Token, ct).ConfigureAwait(false);
				}
				else if (!result.OK &&
						 result.ErrorsAndWarnings?.Any(x => x?.IndexOf("INVLD ITIN", StringComparison.Ordinal) >= 0) == true)
				{
					await HistoryEventNeedAdditionalStepWhenCommit.RecordAsync(context, session, string.Join("\n", result.ErrorsAndWarnings), "Delete Arunc segments", ct).ConfigureAwait(false);
					Log.ForContext<ApolloCrypticSession>().Debug("Delete Arunk segments need for commit. Booking {Pnr}", LoadedPnr);

					var itineraryFunction = new CrypticReadItineraryFunction(session);
					// Reads the itinerary to find which segment numbers are ARUNK entries, then
					// passes those numbers to the delete below.
					var arunkSegs = await itineraryFunction.GetArunkSegmentNumbersAsync(context, Token, ct).ConfigureAwait(false);

					var delFunk = new CrypticDeleteSegmentsFunction(session);
					if (await delFunk.DeleteSegmentsAsync(context, Token, arunkSegs, ct).ConfigureAwait(false))
					{
						Log.ForContext<ApolloCrypticSession>().Debug("Delete Arunk segments successful. Try to commit");
						result = await commitFunction.CommitAsync(context, Token, ct).ConfigureAwait(false);
					}
					else
					{
						Log.ForContext<ApolloCrypticSession>().Debug("Delete Arunk segments !FAIL!");
					}
				}
				else if (!result.OK &&
						 result.ErrorsAndWarnings?.Any(x => x?.IndexOf("ND TL/TKTG", StringComparison.Ordinal) >= 0) == true)
				{
					await HistoryEventNeedAdditionalStepWhenCommit.RecordAsync(context, session, string.Join("\n", result.ErrorsAndWarnings), "Create ticketing field on \"ND TL/TKTG\" response", ct).ConfigureAwait(false);
					Log.ForContext<ApolloCrypticSession>().Debug("Create ticketing field on \"ND TL/TKTG\" response. Booking {Pnr}", LoadedPnr);

					var func = new CrypticCreateTicketingFieldFunction(session);
					// Adds a ticketing field in answer to the "ND TL/TKTG" response. A commit is
					// retried only if adding the field succeeded.
					if (await func.CreateTicketinFieldPriceAsync(context, Token, ct).ConfigureAwait(false))
					{
						Log.ForContext<ApolloCrypticSession>().Debug("Create ticketing field successful. Try to commit");
						result = await commitFunction.CommitAsync(context, Token, ct).ConfigureAwait(false);
					}
					else
					{
						Log.ForContext<ApolloCrypticSession>().Debug("Create ticketing field !FAIL!");
					}
				}
				else
				{
					break;
				}

				tryouts++;
			}

			// A failed commit is recorded with its joined errors, or with null when there are
			// none. LoadedPnr and _introduced are left as they were, so the same work can still be
			// ignored or committed again.
			if (!result.OK)
			{
				HistoryItemErrorCrypticSessionCommit.Record(
					context,
					session,
					session.CurrentPCC,
					LoadedPnr,
					result.ErrorsAndWarnings != null && result.ErrorsAndWarnings.Any() ? string.Join("\n", result.ErrorsAndWarnings) : null);
			}
			else
			{
				// After a successful commit no record counts as loaded, and the next commit sends
				// the signature again.
				LoadedPnr  = null;
				_introduced = false;
			}

			return result;
		}

		#endregion

		#region Queueing

		/// <summary>
		/// Get-only auto-property that no constructor here assigns, so it always returns false.
		/// </summary>
		protected override bool NeedToGetSeatDetails { get; }

		/// <summary>
		/// Produces one CrypticSeatDetails for each row the function returns, in the same order.
		/// </summary>
		protected override async Task<CrypticSeatDetails[]> OnGetSeatDetailsAsync(DataContext context, CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			var func = new CrypticGetSeatDetailsFunction(session);

			// the Apollo "9D" lines carry no passenger index, author or smoking flag
			return (await func.GetDetailsAsync(context, Token, ct).ConfigureAwait(false)).Select(x => new CrypticSeatDetails(x.Origin, x.Dest, x.Carrier, x.OpDate,
				x.Flight, x.FlightClass, x.SeatNo, x.Lastname, x.Firstname, null, null, x.CheckinStatus, x.SeatType, null)).ToArray();

			#endregion
		}

		/// <summary>
		/// Thin wrapper that lists the queues of the given PCC through a new
		/// CrypticGetAllQueuesFunction.
		/// </summary>
		protected override Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, string pcc, CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			var func = new CrypticGetAllQueuesFunction(session);

			return func.GetAllQueuesAsync(context, Token, pcc, ct);

			#endregion
		}

		/// <summary>
		/// Same function as above, asked for per-queue counts instead of queue details.
		/// </summary>
		protected override Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			var func = new CrypticGetAllQueuesFunction(session);

			return func.GetAllQueuesCountsAsync(context, Token, pcc, ct);

			#endregion
		}

		/// <summary>
		/// Sends free text straight to the host and returns the response lines, blocking. It loads
		/// no booking and does not update LastUse.
		/// </summary>
		public string[] CallFreeText(DataContext context, string function)
		{
			var session = GetSession();
			var func = new CrypticFreeTextFunction(session);
			return func.CallFunction(context, function, Token);
		}

		/// <summary>
		/// Lists the categories of one queue in the given PCC.
		/// </summary>
		protected override Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(
			DataContext context, 
			string pcc, 
			int queueNumber, 
			CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			var func = new CrypticGetAllQueuesFunction(session);

			return func.GetQueueCategoriesAsync(context, Token, pcc, queueNumber, ct);

			#endregion

		}

		/// <summary>
		/// Returns per-category counts for one queue in the given PCC.
		/// </summary>
		protected override Task<GdsQueueCategoryInfoCounter[]> OnGetQueueCountsAsync(
			DataContext context, 
			string pcc, 
			int queueNumber, 
			CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			var func = new CrypticGetAllQueuesFunction(session);

			return func.GetQueueCountsAsync(context, Token, pcc, queueNumber, ct);

			#endregion
		}

		#endregion

		#region PNRs queue

		/// <summary>
		/// Clears _IRResponse, then passes all filters (category, date range, allPnrs) unchanged to
		/// the queue-list function.
		/// </summary>
		protected override Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(
			DataContext context, 
			string pcc, 
			int queueNumber, 
			int? categoryNumber, 
			string dateRange, 
			bool allPnrs,
			CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			_IRResponse = null;

			var func = new CrypticGetQueueListFunction(session);
			return func.GetPnrsAsync(context, Token, pcc, queueNumber, categoryNumber, dateRange, allPnrs, ct);

			#endregion
		}

		/// <summary>
		/// Removes the record from a queue. A null response means success, and any returned text
		/// means failure. "NOT ON QUEUE" leads to a second try with the extended function. "NO
		/// AGREEMENT EXISTS FOR PSEUDO CITY" leads to a retry from the descriptor's own office, but
		/// only when that office is set and differs from the current PCC.
		/// </summary>
		protected override async Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			var func = new CrypticRemoveFromQueueFunction(session);
			var ret = await func.RemoveAsync(context, Token, descriptor, ct).ConfigureAwait(false);
			if (ret?.IndexOf("NOT ON QUEUE", StringComparison.Ordinal) >= 0)
			{
				var funcExt = new CrypticRemoveFromQueueExtendedFunction(session);
				ret = await funcExt.RemoveAsync(context, Token, descriptor, ct).ConfigureAwait(false);
			}
			else if (ret?.IndexOf("NO AGREEMENT EXISTS FOR PSEUDO CITY", StringComparison.Ordinal) >= 0 &&
					 !string.IsNullOrWhiteSpace(descriptor.OfficeId) && session.CurrentPCC != descriptor.OfficeId)
			{
				// Saves the current PCC so the session can switch back after working in the
				// descriptor's office. The switch back only happens if the switch there succeeded.
				var currentPcc = session.CrypticSession.CurrentPcc;
				if (await session.CrypticSession.SwitchPCCAsync(context, descriptor.OfficeId, ct, true).ConfigureAwait(false))
				{
					// The record is loaded again under the other office before the removal is
					// retried with the first function.
					if (await session.CrypticSession.LoadBookingAsync(context, descriptor.Pnr, false, ct: ct).ConfigureAwait(false))
					{
						ret = await func.RemoveAsync(context, Token, descriptor, ct).ConfigureAwait(false);
					}

					await session.CrypticSession.SwitchPCCAsync(context, currentPcc, ct, true).ConfigureAwait(false);
				}
			}

			// Whatever the outcome, no record counts as loaded afterwards and pending changes are
			// dropped.
			LoadedPnr  = null;
			HasChanges = false;

			return ret == null;

			#endregion
		}

		#endregion

		/// <summary>
		/// Writes a remark to the given PNR. In dry run it logs and reports success without loading
		/// or sending anything.
		/// </summary>
		public async Task<GdsFunctionResult> WriteRemarkAsync(DataContext context, string pnr, string text, GdsRemarkTypeEnum type, CancellationToken ct)
		{
			var session = GetSession();

			if (session.IsDryRun(context))
			{
				Log.ForContext<ApolloCrypticSession>().Debug("DryRun! Drop operation: Write remark \"{Text}\" ({RemarkType})", text, type.ToHumanString());
				return new GdsFunctionResult(opCompletedOk: true, wasCommitted: true);
			}

			var ok = await LoadBookingAsync(context, pnr, storeInPcc: false, ct: ct).ConfigureAwait(false);
			if (ok)
			{
				// HasChanges is set before the write, so it stays true even if the write fails.
				HasChanges = true;
				var func = new CrypticWriteRemarkFunction(session);
				LastUse = DateTime.UtcNow;
				var result = await func.WriteRemarkAsync(context, Token, text, type, ct).ConfigureAwait(false);
				// On failure the function's error message is returned. WrittenText carries the
				// text on both outcomes.
				if (!result)
					return new GdsFunctionResult(func.ErrorMessage) { WrittenText = text };

				return new GdsFunctionResult(opCompletedOk: true, wasCommitted: true) { WrittenText = text };
			}

			// Reached only when the load failed; it returns the session's last command error.
			return new GdsFunctionResult(session.LastCommandError);
		}

		protected override Task<bool> OnWriteZenbeviaAsync(DataContext context, string carrier, string text, in CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			var func = new CrypticWriteZenbeviaFunction(session);
			return func.WriteZenbeviaAsync(context, Token, text, carrier, ct);

			#endregion
		}

		/// <summary>
		/// Blocking ignore. _introduced is reset only when the ignore succeeds, so a failed ignore
		/// does not cause the signature to be resent.
		/// </summary>
		protected override GdsFunctionResult OnIgnore(DataContext context)
		{
			_IRResponse = null;

			var func = new CrypticIgnoreFunction(GetSession());
			var result = func.Ignore(context, Token);
			if (result.OK)
				_introduced = false;

			return result;
		}

		/// <summary>
		/// Async form of OnIgnore, with the same reset rule.
		/// </summary>
		protected override async Task<GdsFunctionResult> OnIgnoreAsync(DataContext context, CancellationToken ct)
		{
			_IRResponse = null;

			var func = new CrypticIgnoreFunction(GetSession());
			var result = await func.IgnoreAsync(context, Token, ct).ConfigureAwait(false);
			if (result.OK)
				_introduced = false;

			return result;
		}

		/// <summary>
		/// Runs the minimum connecting time check on the given segments. The answer is a nullable
		/// bool paired with a message.
		/// </summary>
		protected override Task<(bool? answer, string message)> OnMinimumConnectingTimeAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, CancellationToken ct)
		{
			var session = GetSession();

			#region Load work

			var func = new CrypticCheckMinimumConnectingTimeFunction(session);
			return func.DctAsync(context, Token, segments, ct);

			#endregion
		}

		/// <summary>
		/// Loads session.CurrentProviderPnr, not a PNR passed in, before revalidating. A failed
		/// load, or a false from the function, maps to Fail.
		/// </summary>
		public async Task<RevalidationResultEnum> ReValidateCouponAsync(
			DataContext context,
			GdsTicketCoupon coupon,
			GdsFlightSegment flightSegment,
			bool isInfant,
			CancellationToken ct)
		{
			var session = GetSession();

			var ok = await LoadBookingAsync(context, session.CurrentProviderPnr, false, ct: ct).ConfigureAwait(false);
			if (!ok)
				return RevalidationResultEnum.Fail;

			var func = new ReValidateCouponFunction(session);
			LastUse = DateTime.UtcNow;
			var result = await func.RevalidateAsync(context, Token, flightSegment, coupon, isInfant, ct).ConfigureAwait(false);
			return result ? RevalidationResultEnum.Ok : RevalidationResultEnum.Fail;
		}

		/// <summary>
		/// Fetches the sales report lines for the optional date and updates LastUse. No booking is
		/// loaded.
		/// </summary>
		public Task<List<string>> LoadSalesReportAsync(DataContext context, DateTime? date, CancellationToken ct)
		{
			var session = GetSession();

			var func = new CrypticSalesReportLoadingFunction(session);
			LastUse = DateTime.UtcNow;
			return func.CallHmprAsync(context, Token, date, ct);
		}

		/// <summary>
		/// Returns null when the existing price is retained, or the function's error message
		/// otherwise. OnCommitAsync relies on this null-means-success contract.
		/// </summary>
		public async Task<string> RetainExistingPriceAsync(DataContext context, CancellationToken ct)
		{
			var session = GetSession();

			var func = new CrypticRetainExistingPriceFunction(session);
			LastUse = DateTime.UtcNow;
			var result = await func.RetainPriceAsync(context, Token, ct).ConfigureAwait(false);
			if (result)
				return null;

			return func.ErrorMessage;
		}

		/// <summary>
		/// Reads tickets from the loaded record's history. Returns null, not an empty list, when
		/// the load fails.
		/// </summary>
		protected override async Task<List<UniversalRecordTicketInfo>> OnGetTicketsAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var session = GetSession();

			if (!await LoadBookingAsync(context, book.PNR, storeInPcc: false, book: book, ct: ct).ConfigureAwait(false))
				return null;

			var func = new CrypticGetTicketsFromHistoryFunction(session);

			return await func.GetTicketsAsync(context, Token, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Joins the ticket display lines with "\n" into one string.
		/// </summary>
		public override async Task<string> GetTicketResponseAsync(DataContext context, string ticketno, CancellationToken ct)
		{
			var session = GetSession();

			var func = new CrypticGetTicketFunction(session);
			return string.Join("\n", await func.GetTicketAsync(context, Token, ticketno, ct).ConfigureAwait(false));
		}

		/// <summary>
		/// Accepts schedule changes on whatever record is already in the session, since no booking
		/// is loaded here. Dry run returns true without sending anything.
		/// </summary>
		public async Task<bool> AcceptScheduleChangesAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var session = GetSession();

			if (session.IsDryRun(context))
			{
				Log.ForContext<ApolloCrypticSession>().Debug($"DryRun! Drop operation: Accept schedule changes");
				return true;
			}

			HasChanges = true;
			var func = new CrypticAcceptScheduleChangeFunction(session);
			LastUse = DateTime.UtcNow;
			return await func.AcceptScheduleChangeAsync(context, Token, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Deletes the given segments after loading the booking. It returns false when the load
		/// fails and true in dry run.
		/// </summary>
		public async Task<bool> DeleteSegmentsAsync(DataContext context, GdsBooking book, GdsSegment[] segments, CancellationToken ct)
		{
			var session = GetSession();

			if (session.IsDryRun(context))
			{
				Log.ForContext<ApolloCrypticSession>().Debug("DryRun! Drop operation: Delete segments");
				return true;
			}
			
			var ok = await LoadBookingAsync(context, book.PNR, storeInPcc: false, ct: ct).ConfigureAwait(false);
			if (ok)
			{
				HasChanges = true;
				var func = new CrypticDeleteSegmentsFunction(session);
				LastUse = DateTime.UtcNow;
				return await func.DeleteSegmentsAsync(context, Token, segments, ct).ConfigureAwait(false);
			}

			return false;
		}

		/// <summary>
		/// Loads the booking, marks HasChanges and returns the itinerary lines. Returns null when
		/// the load fails.
		/// </summary>
		public async Task<List<string>> GetItineraryInfoAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var session = GetSession();

			var ok = await LoadBookingAsync(context, book.PNR, storeInPcc: false, ct: ct).ConfigureAwait(false);
			if (ok)
			{
				HasChanges = true;
				var func = new CrypticReadItineraryFunction(session);
				LastUse = DateTime.UtcNow;
				return await func.GetItineraryInfoAsync(context, Token, ct).ConfigureAwait(false);
			}

			return null;
		}

		/// <summary>
		/// Refunds a ticket after loading the PNR. A null or empty response means failure.
		/// </summary>
		public async Task<bool> RefundTicketAsync(DataContext context, string pnr, string ticketNo, string waiverCode, string routingCode, CancellationToken ct)
		{
			var session = GetSession();

			if (session.IsDryRun(context))
			{
				Log.ForContext<ApolloCrypticSession>().Debug("DryRun! Drop operation: Refund ticket: {TicketNo}", ticketNo);
				return true;
			}

			var ok = await LoadBookingAsync(context, pnr, storeInPcc: false, ct: ct).ConfigureAwait(false);
			if (ok)
			{
				var func = new CrypticTicketRefundFunction(session);
				LastUse = DateTime.UtcNow;
				string[] lines = await func.RefundTicketAsync(context, Token, ticketNo, waiverCode, routingCode, ct).ConfigureAwait(false);
				if (lines?.Any() != true)
					return false;

				// On "INVLD ND LINKAGE" (case-insensitive) the invoice, ticket and hardcopy
				// printers are undesignated, printers are designated again, and the refund is sent
				// once more.
				if (lines.Any(x => x.IndexOf("INVLD ND LINKAGE", StringComparison.InvariantCultureIgnoreCase) >= 0))
				{
					await session.UndesignateInvoicePrinterAsync(context, ct).ConfigureAwait(false);
					await session.UndesignateTicketPrinterAsync(context, ct).ConfigureAwait(false);
					await session.UndesignateHardcopyPrinterAsync(context, ct).ConfigureAwait(false);

					await session.ReDesignatePrintersAsync(context, ct).ConfigureAwait(false);

					lines = await func.RefundTicketAsync(context, Token, ticketNo, waiverCode, routingCode, ct).ConfigureAwait(false);
				}

				// Success needs at least one line containing "YOUR REFUND WAS SUBMITTED". Only
				// then is HasChanges set.
				if (lines.All(x => x.IndexOf("YOUR REFUND WAS SUBMITTED", StringComparison.OrdinalIgnoreCase) < 0))
					return false;

				HasChanges = true;

				return true;
			}

			return false;
		}

		/// <summary>
		/// Reads host history only when pnr equals LoadedPnr. Otherwise it returns a completed task
		/// holding null and sends no command.
		/// </summary>
		protected override Task<HostHistoryData> OnGetHostHistoryDataAsync(DataContext context, string pnr, CancellationToken ct)
		{
			if (LoadedPnr == null ||
				LoadedPnr != null && LoadedPnr != pnr)
			{
				return Task.FromResult<HostHistoryData>(null);
			}

			var session = GetSession();

			var func = new CrypticReadHistoryFunction(session);
			return func.ReadAsync(context, Token, ct);
		}

		/// <summary>
		/// Same loaded-PNR guard as the host history read, applied to itinerary history.
		/// </summary>
		protected override Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, string pnr, CancellationToken ct)
		{
			if (LoadedPnr == null ||
				LoadedPnr != null && LoadedPnr != pnr)
			{
				return Task.FromResult<ItineraryHistory>(null);
			}

			var session = GetSession();

			var func = new CrypticReadItineraryHistoryFunction(session);
			return func.ReadAsync(context, Token, pnr, ct);
		}

		protected override string OnWhereAmI(DataContext context)
		{
			var session = GetSession();
			// Blocking WhereAmI builds its function with null for the session argument, whereas
			// the async form passes this session.
			var func = new CrypticWhereAmIFunction(session, null);
			return func.WhereAmI(context, Token);
		}

		protected override Task<string> OnWhereAmIAsync(DataContext context, CancellationToken ct)
		{
			var session = GetSession();

			var func = new CrypticWhereAmIFunction(session, this);
			return func.WhereAmIAsync(context, Token, ct);
		}

		/// <summary>
		/// Each enter replaces any earlier cursor. InQueueMode is copied from the function after
		/// the call so the session mirrors the host's queue state.
		/// </summary>
		protected override async Task<GdsQueuePlacementId> OnQueueEnterAsync(DataContext context, GdsQueueDescriptor queue, CancellationToken ct)
		{
			var session = GetSession();

			_queueAccessFunction = new CrypticQueueAccessFunction(session);
			var result = await _queueAccessFunction.EnterAsync(context, Token, queue, ct).ConfigureAwait(false);
			InQueueMode = _queueAccessFunction.InQueueMode;

			return result;
		}

		/// <summary>
		/// Returns null when no queue was entered or there is no Token. Otherwise it advances,
		/// optionally committing and removing the current record, and copies InQueueMode.
		/// </summary>
		protected override async Task<GdsQueuePlacementId> OnQueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
		{
			if (_queueAccessFunction == null || Token == null)
				return null;

			var result = await _queueAccessFunction.NextAsync(context, Token, doCommit, doRemove, ct).ConfigureAwait(false);
			InQueueMode = _queueAccessFunction.InQueueMode;

			return result;
		}

		/// <summary>
		/// Returns true when nothing is open. The cursor is dropped only after a successful close,
		/// so a failed close can be tried again.
		/// </summary>
		protected override bool OnQueueClose(DataContext context)
		{
			if (_queueAccessFunction == null || Token == null)
				return true;

			var result = _queueAccessFunction.Close(context, Token);
			InQueueMode = _queueAccessFunction.InQueueMode;

			if (result)
				_queueAccessFunction = null;

			return result;
		}

		/// <summary>
		/// Async form of OnQueueClose, with the same rules.
		/// </summary>
		protected override async Task<bool> OnQueueCloseAsync(DataContext context, CancellationToken ct)
		{
			if (_queueAccessFunction == null || Token == null)
				return true;

			var result = await _queueAccessFunction.CloseAsync(context, Token, ct).ConfigureAwait(false);
			InQueueMode = _queueAccessFunction.InQueueMode;

			if (result)
				_queueAccessFunction = null;

			return result;
		}

		/// <summary>
		/// Updates LastUse and runs the ticket-info function on the passed ticket. No booking is
		/// loaded first.
		/// </summary>
		public Task GetTicketInfoAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
		{
			var session = GetSession();
			LastUse = DateTime.UtcNow;
			var func = new CrypticGetTicketFunction(session);
			return func.GetTicketInfoAsync(context, Token, ticket, ct);
		}

		/// <summary>
		/// Exchange flow, in order: find the passenger of the ticket, load the booking, get that
		/// passenger's pricing number, add pricing info with the endorsement, commit, load again,
		/// load history tickets, then exchange. Any failed step returns false. If no passenger
		/// matches, a null cryptic pax index is passed on.
		/// </summary>
		protected override async Task<bool> OnExchangeTicket(DataContext context, GdsBooking book, TicketForExchange ticketForExchange, string endorsement, string tourCode, string platingCarrier, CancellationToken ct)
		{
			var allPax = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
			var pax = allPax.FirstOrDefault(x => x.TicketNo == ticketForExchange.Ticket.TicketNo)?.GetPassenger(context);
			
			if (!await LoadBookingAsync(context, book.PNR, storeInPcc: false, book: book, ct: ct).ConfigureAwait(false))
			{
				return false;
			}

			var session = GetSession();

			var getPricingFunc = new CrypticGetPricingNumberForPaxFunction(session);
			var pricingNum = await getPricingFunc.GetPricing(context, Token, pax?.PaxIndexCryptic, ct).ConfigureAwait(false);

			if (string.IsNullOrWhiteSpace(pricingNum))
				return false;

			var addPricingFunc = new CrypticAddPricingInfoFunction(session);

			var ticketEndorsment = ticketForExchange.Ticket.Endorsment;

			var pqs = book.GetPQs(context, false);
			// Picks the newest pricing quote that includes the ticket's passenger and whose flight
			// segment descriptors match every coupon, fare basis included.
			var pq = pqs.Where(x => ticketForExchange.Ticket.Coupons.All(cpn => x.FlightSegmentValuedDescriptors.Any(fd => fd.Equals(cpn) && FareBasisComparer.Default.Equals(fd.FareBasis, cpn.FareBasis))) && x.HasPax(ticketForExchange.Ticket.PaxTatoo)).OrderByDescending(x => x.Created).FirstOrDefault();
			if (pq != null && !string.IsNullOrWhiteSpace(pq.FareEndorsement))
			{
				// The quote's fare endorsement replaces the ticket endorsement, with its ticket
				// endorsement appended after "\r\n" when both are present.
				ticketEndorsment = pq.FareEndorsement;
				if (!string.IsNullOrWhiteSpace(pq.TicketEndorsement))
					ticketEndorsment += "\r\n" + pq.TicketEndorsement;
			}

			// A blank endorsement argument takes the ticket's own endorsement. Otherwise spaces
			// become '@' in both parts, which are joined by one space: "NON REF" with "VALID AA"
			// gives "NON@REF VALID@AA". When the quote-derived endorsement is blank, the argument
			// is used as given.
			if (string.IsNullOrWhiteSpace(endorsement))
				endorsement = ticketForExchange.Ticket.Endorsment;
			else if (!string.IsNullOrWhiteSpace(ticketEndorsment))
				endorsement = endorsement.Replace(' ', '@') + " " + ticketEndorsment.Replace(' ', '@');

			if (!await addPricingFunc.AddInfo(context, Token, pricingNum, tourCode, endorsement, platingCarrier, ct).ConfigureAwait(false))
			{
				return false;
			}

			if (!(await CommitAsync(context, ct).ConfigureAwait(false)).OK)
			{
				return false;
			}

			if (!await LoadBookingAsync(context, book.PNR, storeInPcc: false, book: book, ct: ct).ConfigureAwait(false))
			{
				return false;
			}

			var loadTicketsFunc = new CrypticGetTicketsFromHistoryFunction(session);
			if (!await loadTicketsFunc.LoadHistoryTicketsAsync(context, Token, ct).ConfigureAwait(false))
			{
				return false;
			}

			var exchFunc = new CrypticExchangeTicketFunction(session);

			var ret = await exchFunc.Exchange(context, book, pax, Token, pricingNum, ticketForExchange.Ticket.TicketNo, ct).ConfigureAwait(false);

			// Clears LoadedPnr and _introduced whatever the exchange returned.
			LoadedPnr  = null;
			_introduced = false;

			return ret;
		}

		/// <summary>
		/// Loads the booking, then removes automatic pricings before manual ones. Neither result is
		/// checked.
		/// </summary>
		protected override async Task OnRemovePricings(DataContext context, GdsBooking book, CancellationToken ct)
		{
			#region Check load work

			if (!await LoadBookingAsync(context, book.PNR, storeInPcc: false, book: book, ct: ct).ConfigureAwait(false))
			{
				return;
			}

			#endregion

			var session = GetSession();
			var func = new CrypticRemovePricingsFunction(session);
			await func.RemoveAutomaticPricings(context, Token, ct).ConfigureAwait(false);
			await func.RemoveManualPricings(context, Token, ct).ConfigureAwait(false);
		}

		public override async Task<(bool ticketNumberFound, string details)> IsTicketInBookingAsync(DataContext context, string ticketNo, CancellationToken ct)
		{
			// Caches history ticket responses per LoadedPnr in the context under
			// "TicketsCheckResult", so repeated checks for one PNR within a context call the host
			// only once. It uses the record already loaded and does not load one.
			var ticketsCheckResult = context["TicketsCheckResult"] as Dictionary<string, string[]>;

			if (ticketsCheckResult?.ContainsKey(LoadedPnr) != true)
			{
				var session = GetSession();

				var function = new CrypticGetTicketsFromHistoryFunction(session);
				var response = await function.GetHistoryTicketsResponseAsync(context, Token, ct).ConfigureAwait(false);

				ticketsCheckResult ??= new Dictionary<string, string[]>();
				// A null response is cached as a one-element array holding the function's error
				// message, so the failure is reported and not fetched again.
				ticketsCheckResult[LoadedPnr] = response ?? new[] { function.ErrorMessage };

				context["TicketsCheckResult"] = ticketsCheckResult;
			}

			// Found when any cached line contains ticketNo as a case-sensitive substring. The
			// details are all cached lines joined with "\n".
			var found = ticketsCheckResult.ContainsKey(LoadedPnr) &&
						ticketsCheckResult[LoadedPnr].Any(x => x.IndexOf(ticketNo, StringComparison.InvariantCulture) >= 0);
			return (found, string.Join("\n", new[] { string.Join("\n", ticketsCheckResult.TryGetValue(LoadedPnr, out var data) ? data : Array.Empty<string>()) }));
		}

		/// <summary>
		/// Always returns an empty list without calling the host.
		/// </summary>
		public override Task<List<GdsRefundDataRow>> GetRefundedAsync(DataContext context, DateTime date, CancellationToken ct)
		{
			return Task.FromResult(new List<GdsRefundDataRow>());
		}

		#endregion

		/// <summary>
		/// Fixed Apollo command text supplied to the base class through the HarmlessCommand
		/// override.
		/// </summary>
		protected override string HarmlessCommand => "OP/WL";
	}
}
