/*
 * Runs Galileo cryptic terminal operations for one session. Each operation builds a single-purpose
 * Cryptic function object around the session returned by GetSession and hands it the session
 * Token. Most booking-level operations first call LoadBookingAsync to make the PNR current. They
 * then run their commands and set HasChanges to mark uncommitted edits, or clear LoadedPnr and
 * HasChanges once the host state has moved on. Several fields are shared between calls and cleared
 * when the host screen or booking changes: the cached itinerary response _IRResponse, the last
 * displayed ticket, the signature-sent flag, the seat-details flag and the open queue function.
 */
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.SourceCode;
using BrivoLio.Utils;
using BelbeRix.TimeFlow;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Processing;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;
using EVDEFEN.Travel.Travelport.History;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
	/// <summary>
	/// Implements the base session's On* hooks and adds Galileo-only public operations; the
	/// constructors only forward their arguments to the base class.
	/// </summary>
	public class GalileoCrypticSession : CrypticSessionBase
	{
		#region Constructors

		/// <summary>
		/// Creates a session from a token, the owning UAPI session, a home PCC and a special target
		/// branch, all stored by the base constructor.
		/// </summary>
		internal GalileoCrypticSession(string token, UapiSessionBase session, string homePcc,
		                               string specialTargetBranch) : base(token, session, homePcc, specialTargetBranch)
		{
		}

		/// <summary>
		/// Creates a session from the owning UAPI session and a sessionData string; any parsing of
		/// that string happens in the base constructor.
		/// </summary>
		internal GalileoCrypticSession(UapiSessionBase session, string sessionData) : base(session, sessionData)
		{
		}

		#endregion


		#region IGdsSession protected members

		/// <summary>
		/// Clears _loadedTicket so that ReValidateCouponAsync displays the ticket again after the
		/// switch. City and office name are copied from the function after the call, whether or not
		/// the switch reported success.
		/// </summary>
		protected override bool OnSwitchPcc(DataContext context, string pcc)
		{
			var session = GetSession();
			_loadedTicket = null;
			var func = new CrypticSwitchPccFunction(session, this);
			var res = func.SwitchPcc(context, Token, pcc);
			CurrentCity = func.CityCode;
			CurrentOfficeName = func.OfficeName;
			return res;
		}

		/// <summary>
		/// Only the ticket marker is reset here; unlike the switch, the current city and office
		/// name are left as they were.
		/// </summary>
		protected override void OnSwitchOff(DataContext context)
		{
			var session = GetSession();
			_loadedTicket = null;
			var func = new CrypticSwitchPccFunction(session, this);
			func.SwitchOff(context, Token);
		}

		/// <summary>
		/// Asynchronous twin of OnSwitchPcc with the same resets and the same copying of city and
		/// office name after the call.
		/// </summary>
		protected override async Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct)
		{
			var session = GetSession();
			_loadedTicket = null;
			var func = new CrypticSwitchPccFunction(session, this);
			var res = await func.SwitchPccAsync(context, Token, pcc, ct).ConfigureAwait(false);
			CurrentCity = func.CityCode;
			CurrentOfficeName = func.OfficeName;
			return res;
		}

		/// <summary>
		/// Asynchronous twin of OnSwitchOff; only _loadedTicket is cleared before the command runs.
		/// </summary>
		protected override async Task OnSwitchOffAsync(DataContext context, CancellationToken ct)
		{
			var session = GetSession();
			_loadedTicket = null;
			var func = new CrypticSwitchPccFunction(session, this);
			await func.SwitchOffAsync(context, Token, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Discarding changes makes the cached itinerary read and the displayed ticket stale, so
		/// both are cleared before the ignore command is sent.
		/// </summary>
		protected override GdsSession.GdsFunctionResult OnIgnore(DataContext context)
		{
			_IRResponse = null;
			_loadedTicket = null;
			var func = new CrypticIgnoreFunction(GetSession());
			return func.Ignore(context, Token);
		}

		/// <summary>
		/// Asynchronous twin of OnIgnore; the caches are cleared before the task starts, even if
		/// the task later fails.
		/// </summary>
		protected override Task<GdsSession.GdsFunctionResult> OnIgnoreAsync(DataContext context, CancellationToken ct)
		{
			_IRResponse = null;
			_loadedTicket = null;
			var func = new CrypticIgnoreFunction(GetSession());
			return func.IgnoreAsync(context, Token, ct);
		}

		/// <summary>
		/// Passes LoadedPnr so the function can re-read the same booking after the ignore; the
		/// caches are cleared first, as in OnIgnore.
		/// </summary>
		protected override Task<GdsSession.GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context,
			CancellationToken ct)
		{
			_IRResponse = null;
			_loadedTicket = null;
			var func = new CrypticIgnoreAndRereadFunction(GetSession());
			return func.IgnoreAndRereadAsync(context, Token, LoadedPnr, ct);
		}

		/// <summary>
		/// Voiding drops only the cached itinerary read; _loadedTicket is kept, so a later
		/// revalidation of another coupon on the same ticket skips the display step.
		/// </summary>
		protected override bool OnVoidTicket(DataContext context, string ticketNumber)
		{
			var session = GetSession();
			_IRResponse = null;
			var func = new CrypticTicketVoidFunction(session);
			return func.VoidTicket(context, Token, ticketNumber);
		}

		protected override Task<bool> OnVoidTicketAsync(DataContext context, string ticketNumber, CancellationToken ct)
		{
			var session = GetSession();
			_IRResponse = null;
			var func = new CrypticTicketVoidFunction(session);
			return func.VoidTicketAsync(context, Token, ticketNumber, ct);
		}

		/// <summary>
		/// MarkContextEmpty runs after the void whatever its result, and the awaits here do not use
		/// ConfigureAwait(false), unlike most of the class.
		/// </summary>
		protected override async Task<bool> OnVoidEmdAsync(DataContext context, string emdNumber, CancellationToken ct)
		{
			var session = GetSession();
			_IRResponse = null;
			var func = new CrypticEmdVoidFunction(session);
			var res = await func.VoidEmdAsync(context, Token, emdNumber, ct);
			MarkContextEmpty();
			return res;
		}

		/// <summary>
		/// Set only by a successful booking load, from the load function's HasSeatDetails. It is
		/// reset to false before each load, so a failed load never leaves an earlier booking's
		/// value behind.
		/// </summary>
		private bool _needToGetSeatDetails;

		protected override bool NeedToGetSeatDetails => _needToGetSeatDetails;

		/// <summary>
		/// Resets every per-booking cache before loading. On failure it returns an empty
		/// LoadBookingResult; on success it passes on the passengers, person info, segment states,
		/// busy marker and NDC marker gathered by the load function.
		/// </summary>
		protected override LoadBookingResult OnLoadBooking(DataContext context, string pnr)
		{
			var session = GetSession();
			_IRResponse = null;
			_needToGetSeatDetails = false;
			_loadedTicket = null;
			var func = new CrypticLoadBookingFunction(session);
			if (!func.LoadBooking(context, Token, pnr))
				return new LoadBookingResult();
			_needToGetSeatDetails = func.HasSeatDetails;
			return new LoadBookingResult(func.PaxInfos, func.PersonInfo, func.SegmentStates, func.HasBusyMarker, func.NdcMarker);
		}


		/// <summary>
		/// Asynchronous twin of OnLoadBooking with the same resets and the same empty result when
		/// the load fails.
		/// </summary>
		protected override async Task<LoadBookingResult> OnLoadBookingAsync(DataContext context, string pnr,
			CancellationToken ct)
		{
			var session = GetSession();
			_IRResponse = null;
			_needToGetSeatDetails = false;
			_loadedTicket = null;
			var loadFunc = new CrypticLoadBookingFunction(session);
			if (!await loadFunc.LoadBookingAsync(context, Token, pnr, ct).ConfigureAwait(false))
				return new LoadBookingResult();
			_needToGetSeatDetails = loadFunc.HasSeatDetails;
			return new LoadBookingResult(loadFunc.PaxInfos, loadFunc.PersonInfo, loadFunc.SegmentStates, loadFunc.HasBusyMarker, loadFunc.NdcMarker);
		}

		/// <summary>
		/// Segment numbers are worked out before the booking is loaded. When the pricing covers as
		/// many segments as the booking has real flight segments, or has no descriptors,
		/// segmentNumbers stays null and the whole itinerary is priced. Otherwise descriptors
		/// become tattoos, tattoos become segments, and unmatched ones are dropped. The rest are
		/// sorted by UTC departure and turned into strings. Example: three real segments and two
		/// descriptors matching segments 3 and 1, where segment 1 departs first, give ["1", "3"].
		/// </summary>
		protected override async Task<GdsEvaluation[]> OnGetLowestFareAsync(DataContext context, GdsBooking book,
			IGdsPricing pricing, CancellationToken ct)
		{
			var realFlightSegments = book.GetRealFlightSegments(context);
			var segmentTattoos = realFlightSegments.Length == pricing.FlightSegmentDescriptors?.Length
				? null
				: pricing.FlightSegmentDescriptors?.Select(d => d.GetTattoo(realFlightSegments)).ToArray();
			
			var segmentNumbers = segmentTattoos?.Select(tt => realFlightSegments.FirstOrDefault(seg => seg.Tattoo == tt))
				.Where(x => x != null).OrderBy(fseg => fseg.GetDepartureDateTimeUtc(context))
				.Select(fseg => fseg.SegmentNumber.ToString()).ToArray();

			// A failed load ends the request with null rather than an empty array.
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return null;
			var session = GetSession();
			var func = new CrypticLowestFareFunction(session);

			return await func.GetLowestFareAsync(context, Token, book, pricing, session.CurrentPCC, session.MineSignature, segmentNumbers, pricing.FareType,
				pricing.AccountCodes, pricing.TaxExempts, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Records whether the signature command has been sent in this session. The first commit
		/// sets it, and OnExchangeTicket clears it, so the next commit after an exchange sends the
		/// signature again.
		/// </summary>
		private bool _introduced;

		/// <summary>
		/// Before the first commit of the session it sends "R." followed by the configured Galileo
		/// user signature, ignoring that command's result. The flag is set only after the call
		/// returns, so an exception leaves it false and the next commit tries again.
		/// </summary>
		protected override GdsSession.GdsFunctionResult OnCommit(DataContext context)
		{
			var session = GetSession();
			if (!_introduced)
			{
				CustomCommand(context, "R." + GalileoSettings.GalileoUserSignature, true);
				_introduced = true;
			}

			_loadedTicket = null;
			var func = new CrypticCommitFunction(session);
			return func.Commit(context, Token);
		}

		/// <summary>
		/// Asynchronous twin of OnCommit; the signature command is awaited before the commit, and
		/// _loadedTicket is cleared in both paths.
		/// </summary>
		protected override async Task<GdsSession.GdsFunctionResult> OnCommitAsync(DataContext context, CancellationToken ct)
		{
			var session = GetSession();
			if (!_introduced)
			{
				await CustomCommandAsync(context, "R." + GalileoSettings.GalileoUserSignature, true, ct).ConfigureAwait(false);
				_introduced = true;
			}

			_loadedTicket = null;
			var func = new CrypticCommitFunction(session);
			return await func.CommitAsync(context, Token, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Reads seat details for the currently loaded booking without reloading it first; callers
		/// rely on NeedToGetSeatDetails from the last load.
		/// </summary>
		protected override Task<CrypticSeatDetails[]> OnGetSeatDetailsAsync(DataContext context, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticGetSeatDetailsFunction(session);
			return func.GetDetailsAsync(context, Token, ct);
		}

		/// <summary>
		/// Each of the queue listing and counting overrides creates a fresh
		/// CrypticGetAllQueuesFunction and forwards the optional pcc unchanged.
		/// </summary>
		protected override Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, string? pcc, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticGetAllQueuesFunction(session);
			return func.GetAllQueuesAsync(context, Token, pcc, ct);
		}

		protected override Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string? pcc,
			CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticGetAllQueuesFunction(session);
			return func.GetAllQueuesCountsAsync(context, Token, pcc, ct);
		}

		protected override Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(DataContext context, string? pcc,
		                                                                int queueNumber, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticGetAllQueuesFunction(session);
			return func.GetQueueCategoriesAsync(context, Token, pcc, queueNumber, ct);
		}

		protected override Task<GdsQueueCategoryInfoCounter[]> OnGetQueueCountsAsync(DataContext context, string? pcc,
			int queueNumber, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticGetAllQueuesFunction(session);
			return func.GetQueueCountsAsync(context, Token, pcc, queueNumber, ct);
		}

		/// <summary>
		/// Lists PNRs in a queue after clearing the cached itinerary read, so a later
		/// ReadSegmentClassAndStatusAsync queries the host again.
		/// </summary>
		protected override Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string? pcc,
		                                                          int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
		{
			var session = GetSession();
			_IRResponse = null;
			var func = new CrypticGetQueueListFunction(session);
			return func.GetPnrsAsync(context, Token, pcc, queueNumber, categoryNumber, dateRange, allPnrs, ct);
		}

		/// <summary>
		/// LoadedPnr and HasChanges are cleared both before and after the removal. Whatever the
		/// removal does to the current screen, the session ends reporting no loaded booking and no
		/// pending changes.
		/// </summary>
		protected override async Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor,
		                                                           CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticRemoveFromQueueFunction(session);
			LoadedPnr = null;
			HasChanges = false;
			var res = await func.RemoveAsync(context, Token, descriptor, ct);
			LoadedPnr = null;
			HasChanges = false;
			return res;
		}

		/// <summary>
		/// Only when some real flight segment has a status other than "HK" does it run the
		/// schedule-change acceptance before the connecting-time check. When every segment is "HK",
		/// it stamps LastUse and runs the check directly. The result pairs a nullable verdict with
		/// an optional message.
		/// </summary>
		protected override async Task<(bool?, string?)> OnMinimumConnectingTimeAsync(DataContext context, GdsBooking book,
			GdsFlightSegment[] segments, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticCheckMinimumConnectingTimeFunction(session);
			if (book.GetRealFlightSegments(context).Any(x => x.Status != "HK"))
			{
				/*
				 * Без IR-ID за пределы экрана количество строк отдаваемых ответом резко уменьшается.
				 * Из-за чего ответ может перестать содержать ту информацию, которую мы ищем.
				 * А запрос нельзя сократить, чтобы наверняка не попасть за границу экрана.
				 * Единственный вариант - выполнить IR-ID
				 * И это логично, поскольку функция подразумевает дальнейшую работу с букингом.
				 */
				try
				{
					var acceptAllFunc = new CrypticAcceptScheduleChangeFunction(session);
					var acceptAllFuncResp = await acceptAllFunc.AcceptScheduleChangeAsync(context, Token, ct)
						.ConfigureAwait(false);
					// A non-null response from the acceptance step is treated as an error text and
					// returned with false, without running the connecting-time check.
					if (acceptAllFuncResp != null)
						return (false, acceptAllFuncResp);
					return await func.DctAsync(context, Token, segments, ct).ConfigureAwait(false);
				}
				finally
				{
					// The finally block runs after a normal return, the early return and an
					// exception alike, so the acceptance edits are always discarded and the
					// booking re-read.
					await IgnoreAndRereadAsync(context, ct).ConfigureAwait(false);
				}
			}

			LastUse = DateTime.UtcNow;
			return await func.DctAsync(context, Token, segments, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Loads the booking by PNR only, with no booking object and no currency check. HasChanges
		/// is set before writing, so it stays true even if the write fails; a failed load returns
		/// false without touching it.
		/// </summary>
		public async Task<bool> WriteRemarkAsync(DataContext context, string pnr, string text, CancellationToken ct)
		{
			var session = GetSession();
			if (await LoadBookingAsync(context, pnr, false, null, ct).ConfigureAwait(false))
			{
				HasChanges = true;
				var func = new CrypticWriteRemarkFunction(session);
				LastUse = DateTime.UtcNow;
				return await func.WriteRemarkAsync(context, Token, text, ct).ConfigureAwait(false);
			}

			return false;
		}

		/// <summary>
		/// Returns null when there is no session or token. A failed load yields a result carrying
		/// the session's last error, or a fixed fallback text. The office currency may be null when
		/// the PCC lookup finds nothing.
		/// </summary>
		public async Task<GdsPricingResult?> CallFqbbAsync(DataContext context, GdsBooking book, IGdsPricing pricing,
		                                                   CancellationToken ct)
		{
			var session = GetSession();
			if (session == null || Token == null)
				return null;
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return new GdsPricingResult(session.LastCommandError ?? "Could not load PNR");
			_IRResponse = null;
			var office = await session.GetPccInfoAsync(context, pricing.PCC, ct).ConfigureAwait(false);
			var officeCurrency = office?.Currency;
			HasChanges = true;
			var func = new CrypticFqbbFunction(session);
			var result = await func.CallFqbbAsync(context, Token, book, pricing, officeCurrency, ct).ConfigureAwait(false);
			return result;
		}

		/// <summary>
		/// Matches each pricing descriptor to the first real segment with the same departure and
		/// arrival codes; First throws InvalidOperationException when none matches. The matches are
		/// ordered by UTC departure, and null is returned when their count equals the number of
		/// real segments. Example: descriptors for legs two and one of a three-leg trip give [1,
		/// 2].
		/// </summary>
		private static int[]? GetSegNumbers(DataContext context, GdsBooking book, IGdsPricing pricing)
		{
			var realFlightSegments = book.GetRealFlightSegments(context);
			var segNumbers = (pricing.FlightSegmentDescriptors?.Select(sd => realFlightSegments.First(fs =>
				fs.DepartureCode == sd.DepartureCode && fs.ArrivalCode == sd.ArrivalCode))?.OrderBy(fseg => fseg.GetDepartureDateTimeUtc(context))
				.Select(fseg => fseg.SegmentNumber).ToArray());
			if (realFlightSegments.Length == segNumbers?.Length)
				segNumbers = null;
			return segNumbers;
		}

		/// <summary>
		/// Reuses the raw itinerary response cached in _IRResponse and only re-parses it. A host
		/// call happens, and LastUse is stamped, only when nothing is cached. A null or empty
		/// response returns null and is not cached, so the next call asks the host again.
		/// </summary>
		public async Task<CrypticSegmentState[]?> ReadSegmentClassAndStatusAsync(DataContext context, CancellationToken ct)
		{
			var session = GetSession();
			var checkSegStat = new CrypticReadItineraryFunction(session);
			if (_IRResponse != null)
				return CrypticReadItineraryFunction.ProcessResponse(_IRResponse);
			LastUse = DateTime.UtcNow;
			var response = await checkSegStat.ReadSegmentClassAndStatusesAsync(context, Token, ct)
				.ConfigureAwait(false);
			if (response is not {Length: > 0})
				return null;
			_IRResponse = response;
			return CrypticReadItineraryFunction.ProcessResponse(_IRResponse);
		}

		/// <summary>
		/// Marks the session as changed before the rebook runs; only the booking and token reach
		/// the function.
		/// </summary>
		public Task<CrypticFqbbkFunction.FqbbkData?> BestBuyAutomaticRebookAsync(DataContext context,
			GdsBooking book, GdsSegmentRebookList rebookedSegments, IGdsPricing pricing, CancellationToken ct)
		{
			var session = GetSession();
			HasChanges = true;
			var func = new CrypticFqbbkFunction(session);
			return func.CallFqbbkAsync(context, Token, book, ct);
		}

		/// <summary>
		/// The office currency is looked up only when checkOfficeCurrency is true; otherwise null
		/// is passed. The buy date is always null here, unlike OnCrypticEvaluateAsync.
		/// </summary>
		public async Task<GdsEvaluationResult> PricingAsync(DataContext context, GdsBooking book, GdsPricing pricing, 
			CancellationToken ct, bool checkOfficeCurrency = false)
		{
			var session = GetSession();
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return new GdsEvaluationResult(session.LastCommandError);
			_IRResponse = null;
			string officeCurrency = null;
			if (checkOfficeCurrency)
			{
				var office = await session.GetPccInfoAsync(context, pricing.PCC, ct).ConfigureAwait(false);
				officeCurrency = office?.Currency;
			}
			HasChanges = true;
			var func = new CrypticFqFunction(session);
			var result = await func.CallFqAsync(context, Token, book, pricing, null, officeCurrency, ct).ConfigureAwait(false);
			return result;
		}
		
		/// <summary>
		/// Reads the field fares, loading the booking if needed, and returns false when they cannot
		/// be read. A fare is chosen only when every passenger has no ticket or a non-actual one,
		/// and at least one of its segments was rebooked. An empty choice returns true with no host
		/// command.
		/// </summary>
		public async Task<bool> DeleteAllFixedFareAsync(DataContext context, GdsBooking book,
				GdsSegmentRebookList rebookedSegments,
				CancellationToken ct)
		{
			var fieldFares = await ReadFieldFaresAsync(context, book, ct).ConfigureAwait(false);
			Log.ForContext<GalileoCrypticSession>().Debug($"DeleteAllFixedFareAsync\n{{FieldFares}}\nrebookedSegments:\n{{RebookedSegments}}",
				string.Join("\r\n", fieldFares?.Select(x => x.ToString()) ?? new[] {"null"}), rebookedSegments.ToString(false, false, true, false));
			if (fieldFares is null) return false;
			var nonActualTickets = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
				?.Where(x => x.IsActual == false)
				.Select(x => x.TicketNo).ToArray();
			// Tickets are compared by prefix: a passenger ticket "0571234567890" matches a
			// non-actual entry "0571234567". When the non-actual list is null the comparison gives
			// false, so only passengers without tickets pass.
			bool ToBeRemovedFilter(CrypticFieldFare x) => x.Paxes.All(pax =>
															  string.IsNullOrWhiteSpace(pax.TicketNo) ||
															  nonActualTickets?.Any(t => pax.TicketNo.StartsWith(t)) == true);
			bool SegmentToBeRemoved(CrypticFieldFare ff) =>
				ff.SegmentNumbers.Any(n => rebookedSegments.Any(seg => seg.SegmentNo == n));
			var toDelete = fieldFares.Where(ToBeRemovedFilter)
									 .Where(SegmentToBeRemoved)
									 .Select(x => x.Number)
									 .ToArray();

			Log.ForContext<GalileoCrypticSession>().Debug("DeleteAllFixedFareAsync: toDelete: {ToDelete}",
				string.Join(",", toDelete.Select(x => x.ToString())));
			if (toDelete.Length == 0)
				return true;

			HasChanges = true;
			var session = GetSession();
			// When any chosen fare has a ticketed passenger, the fixed "/0S1" command is sent
			// before removal; its result is not checked.
			if (toDelete.Any(n => fieldFares.FirstOrDefault(x => x.Number == n)?.Paxes.Any(p => !string.IsNullOrWhiteSpace(p.TicketNo)) == true))
			{
				var swapSegmentsFunc = new CrypticCustomCommand(session, "/0S1", false);
				await swapSegmentsFunc.CustomCommandAsync(context, Token, ct).ConfigureAwait(false);
			}
			var func = new CrypticRemoveFfFunction(session);
			return await func.RemoveFfAsync(context, Token, toDelete, ct).ConfigureAwait(false);
		}
		
		/// <summary>
		/// Overload without rebooked segments; passing null skips the segment filter in
		/// GetOldToDelete.
		/// </summary>
		public Task<bool> DeleteOldFixedFareAsync(DataContext context, GdsBooking book,
				string[] ticketNumbersToVoid, IGdsPricing[] pricings, CancellationToken ct)
		{
			return DeleteOldFixedFareAsync(context, book, null, ticketNumbersToVoid, pricings, ct);
		}
		
		/// <summary>
		/// Unlike DeleteAllFixedFareAsync, an unreadable field-fare list becomes an empty array.
		/// That leads to no deletions and a true result.
		/// </summary>
		public async Task<bool> DeleteOldFixedFareAsync(DataContext context, GdsBooking book,
				GdsSegmentRebookList rebookedSegments,
				string[] ticketNumbersToVoid, IGdsPricing[]? pricings, CancellationToken ct)
		{
			var fieldFares = await ReadFieldFaresAsync(context, book, ct).ConfigureAwait(false) ?? Array.Empty<CrypticFieldFare>();
			Log.ForContext<GalileoCrypticSession>().Debug("DeleteOldFixedFareAsync\n{FieldFares}\nrebookedSegments:\n{RebookedSegments}",
				string.Join("\r\n", fieldFares.Select(x => x?.ToString())), rebookedSegments?.ToString(false, false, true, false));
			var nonActualTickets = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
				?.Where(x => x.IsActual == false)
				.Select(x => x.TicketNo).ToArray() ?? Array.Empty<string>();
			// Tickets about to be voided count as non-actual, so fares that hold only those
			// tickets become deletable.
			if(ticketNumbersToVoid is {Length: > 0})
				nonActualTickets = nonActualTickets.Concat(ticketNumbersToVoid).ToArray();
			// With pricings, only fares that share at least one passenger and one segment with
			// some pricing are kept for the decision below.
			if (pricings is {Length: > 0})
			{
				var allPaxes = (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false));
				var allSegments = book.GetAllFlightSegments(context);
				fieldFares = fieldFares.Where(ff =>
											  pricings.Any(p =>
															   ff.HasOneOfPax(p.PaxIndexes, allPaxes) &&
															   ff.HasOneOfSegment(p.FlightSegmentDescriptors,
																   allSegments))
										 ).ToArray();
				Log.ForContext<GalileoCrypticSession>().Debug("DeleteOldFixedFareAsync filtered by pricings\n{FieldFares}",
					string.Join("\r\n", fieldFares.Select(x => x?.ToString())));
			}
			
			var toDelete = GetOldToDelete(fieldFares, rebookedSegments?.Select(x => x.SegmentNo).ToArray(),
				nonActualTickets);
			Log.ForContext<GalileoCrypticSession>().Debug("DeleteOldFixedFareAsync: toDelete: {ToDelete}",
				string.Join(",", toDelete.Select(x => x.ToString())));
			if (toDelete.Length == 0)
				return true;

			HasChanges = true;
			var session = GetSession();
			// Same rule as in DeleteAllFixedFareAsync: a chosen fare with a ticketed passenger
			// makes the session send "/0S1" before removing.
			if (toDelete.Any(n => (fieldFares.FirstOrDefault(x => x.Number == n)?.Paxes.Any(p => !string.IsNullOrWhiteSpace(p.TicketNo)) == true)))
			{
				var swapSegmentsFunc = new CrypticCustomCommand(session, "/0S1", false);
				await swapSegmentsFunc.CustomCommandAsync(context, Token, ct).ConfigureAwait(false);
			}
			var func = new CrypticRemoveFfFunction(session);
			return await func.RemoveFfAsync(context, Token, toDelete, ct).ConfigureAwait(false);
		}
		
		/// <summary>
		/// Pure selection of field fare numbers to remove. Optional segment filter first, then the
		/// ticketless-or-non-actual passenger filter. Fares with an "X" passenger indicator are
		/// taken first and excluded from the rest. Among the rest, ordered by Number, each earlier
		/// fare that Intersects a later one is added. Example: fares 1, 2 and 3 all overlapping
		/// each other give 1 from (1,2) and 1 and 2 from (3), so [1, 2] after Distinct; fare 3 is
		/// kept.
		/// </summary>
		public static int[] GetOldToDelete(CrypticFieldFare[] fieldFares, int[]? semgentNumbers = null, string[]? nonActualTickets = null)
		{
			// An empty or null segment list leaves the fares unfiltered, so the segment check
			// applies only when numbers are given.
			if(semgentNumbers is {Length: > 0})
				fieldFares = fieldFares.Where(x => x.SegmentNumbers.Any(y => semgentNumbers.Any(z => y == z))).ToArray();
			fieldFares = fieldFares.Where(x => x.Paxes.All(pax =>
														 string.IsNullOrWhiteSpace(pax.TicketNo) ||
														 nonActualTickets?.Any(t => pax.TicketNo.StartsWith(t)) == true)).OrderBy(x => x.Number).ToArray();
			
			// Marked fares are removed from the pairwise comparison, so they never cause another
			// fare to be dropped.
			var mark = fieldFares.Where(x => x.Paxes.Any(pax => pax.Indicator == "X")).OrderBy(x => x.Number).ToArray();
			var list = new List<int>();
			if (mark.Length > 0)
			{
				list.AddRange(mark.Select(x => x.Number));
				fieldFares = fieldFares.Except(mark).OrderBy(x => x.Number).ToArray();
			}

			// The pairwise pass adds only the lower-numbered fare of an overlapping pair, so the
			// highest-numbered fare in each overlapping group survives.
			for (var i = 1; i < fieldFares.Length; i++)
				for (var k = 0; k < i; k++)
					if (fieldFares[k].Intersects(fieldFares[i]))
						list.Add(fieldFares[k].Number);
			if (list.Count == 0 && nonActualTickets?.Length > 0)
			{
				/* If we could not find any field fare to remove -- try to remove a field fare with one of nonactual tickets.
				 * It's harmless because of a field fare is marked "SALES FARE", so we did not changed and could not change a fare for this PAX.
				 */
				list.AddRange(fieldFares.Where(x =>
					x.Paxes.All(pax =>
						!string.IsNullOrWhiteSpace(pax.TicketNo) && nonActualTickets.Any(t => pax.TicketNo.StartsWith(t)))
				).Select(x => x.Number));
				
			}

			// Distinct keeps first occurrences in order, so marked fares come first, followed by
			// the pairwise results in the order they were found.
			var ret = list.Distinct().ToArray();
			return ret;
		}

		/// <summary>
		/// Returns null when the booking cannot be loaded; otherwise it returns whatever the
		/// field-fare read produces for the current booking.
		/// </summary>
		public async Task<CrypticFieldFare[]?> ReadFieldFaresAsync(DataContext context, GdsBooking book,
		                                                 CancellationToken ct)
		{
			var session = GetSession();
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return null;
			var func = new CrypticReadFfFunction(session);
			return await func.ReadAllFfsAsync(context, Token, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Fills the given field fare object in place and returns silently when the booking cannot
		/// be loaded.
		/// </summary>
		public async Task ReadFieldFareAsync(DataContext context, GdsBooking book, CrypticFieldFare crypticFieldFare,
		                                     CancellationToken ct)
		{
			var session = GetSession();
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return;
			var func = new CrypticReadFfFunction(session);
			await func.ReadFfAsync(context, Token, crypticFieldFare, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// After loading the booking it reads the queue placements and then fills in each
		/// placement's adding time from the queue history. A failed load, a null list or an empty
		/// list gives an empty array rather than null.
		/// </summary>
		public override async Task<GdsQueuePlacementId[]> GetCurrentQueuesAsync(DataContext context, GdsBooking book,
																				CancellationToken ct)
		{
			var session = GetSession();
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return Array.Empty<GdsQueuePlacementId>();
			var func = new CrypticGetCurrentQueuesFunction(session);
			var queues = await func.ReadAsync(context, Token, book.PNR, ct).ConfigureAwait(false);
			if (queues == null || !queues.Any())
				return Array.Empty<GdsQueuePlacementId>();
			var timeFillFunc = new CrypticReadQueueHistoryFunction(session);
			return await timeFillFunc.FillQueueAddingTimeAsync(context, Token, queues, ct).ConfigureAwait(false);
		}
		
		/// <summary>
		/// Does not load anything: it answers only for the PNR already loaded, with a null result
		/// for any other PNR. It also skips the adding-time fill done by the booking overload.
		/// </summary>
		public override Task<GdsQueuePlacementId[]> GetCurrentQueuesAsync(DataContext context, string pnr,
			CancellationToken ct)
		{
			var session = GetSession();
			if (LoadedPnr == null || (LoadedPnr != null && LoadedPnr != pnr))
				return Task.FromResult<GdsQueuePlacementId[]>(null);
			var func = new CrypticGetCurrentQueuesFunction(session);
			return func.ReadAsync(context, Token, pnr, ct);
		}

		/// <summary>
		/// HasChanges is set before anything runs. With createMask, every ticket in the booking,
		/// actual or not, is passed as one to void, so old field fares for this pricing become
		/// removable before the new one is priced. Office currency and buyDate then go to the
		/// pricing command.
		/// </summary>
		protected override async Task<GdsEvaluationResult> OnCrypticEvaluateAsync(DataContext context, GdsBooking book,
		                                                               IGdsPricing pricing, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask,
		                                                               CancellationToken ct)
		{
			HasChanges = true;
			var session = GetSession();
			if (createMask)
			{
				var ticketNumbersToVoid = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))?.Select(x => x.TicketNo).ToArray();
				await DeleteOldFixedFareAsync(context, book, ticketNumbersToVoid, new[] {pricing}, ct).ConfigureAwait(false);
			}

			var office = await session.GetPccInfoAsync(context, pricing.PCC, ct).ConfigureAwait(false);
			var officeCurrency = office?.Currency;
			var func = new CrypticFqFunction(session);
			var result = await func.CallFqAsync(context, Token, book, pricing, buyDate, officeCurrency, ct).ConfigureAwait(false);
			// With a buy date or without a mask, the evaluation is read-only: changes are ignored,
			// the booking is re-read and HasChanges cleared. Only createMask without a buy date
			// leaves edits pending for a commit.
			if (buyDate is { } || !createMask)
			{
				await OnIgnoreAndRereadAsync(context, ct).ConfigureAwait(false);
				HasChanges = false;
			}
			// A requested mask that was not created becomes an error result carrying the
			// function's message, or a fixed fallback, plus its extended error and values.
			if (createMask && !result.MaskCreated)
			{
				return new GdsEvaluationResult(result.Message ?? "Cannot create FF.", result.ExtError, result.Values);
			}
			return result;
		}

		/// <summary>
		/// Requests the sales report for the optional date and stamps LastUse before the call.
		/// </summary>
		public Task<List<string>?> LoadSalesReportAsync(DataContext context, DateTime? date, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticSalesReportLoadingFunction(session);
			LastUse = DateTime.UtcNow;
			return func.CallHmprAsync(context, Token, date, ct);
		}

		/// <summary>
		/// Walks FakeClasses from the position in index: -1 starts at 0, any other value moves one
		/// step on. It skips classes used as old or new class by any rebook entry and leaves index
		/// on the returned class. Example: with Y and C in use, successive calls return "A" (index
		/// 2), "B" (index 3), then null.
		/// </summary>
		private string? NextFakeClass(GdsSegmentRebookList rebookList, ref int index)
		{
			if (index < 0)
				index = 0;
			else
				index++;
			while (index < FakeClasses.Length)
			{
				var res = FakeClasses[index];
				if (rebookList.All(x => x.BookingClassOld != res && x.BookingClassNew != res))
					return res;
				index++;
			}

			return null;
		}

		/// <summary>
		/// Order matters: NextFakeClass tries these classes left to right.
		/// </summary>
		private static readonly string[] FakeClasses = {"Y", "C", "A", "B"};

		/// <summary>
		/// Only entries whose class is unchanged and whose new status is not "HS" are handled; with
		/// none, it returns true. All of them are first moved to a temporary class and then set
		/// back to their new class. It succeeds only if every segment then reports its target class
		/// with status "HS".
		/// </summary>
		public async Task<bool> ReassignSegmentClassesAsync(DataContext context, GdsSegmentRebookList rebookList, CancellationToken ct)
		{
			var session = GetSession();
			var nonRebooked = new GdsSegmentRebookList(rebookList, rebookList.Where(x => x.BookingClassNew == x.BookingClassOld && x.StatusNew != "HS"));
			if (nonRebooked.Count == 0)
				return true;
			// toDrop starts as a copy of the handled segments and shrinks each round to those the
			// host did not move to the temporary class.
			var toDrop = new GdsSegmentRebookList(nonRebooked, nonRebooked);
			#region reassign classes for all drop segments to a fake ones
			var classIndex = -1;
			var classForAll = NextFakeClass(rebookList, ref classIndex);
			var func = new CrypticAssignSegmentClassFunction(session);
			while (true)
			{
				var dropped = await func
				                    .SetAsync(context, Token, toDrop.Select(x => x.SegmentNo).ToArray(), classForAll, ct)
				                    .ConfigureAwait(false);
				// A null reply from the class-setting command stops the process with false, and
				// the segments keep whatever classes they had.
				if (dropped is null)
					return false;
				HasChanges = true;
				// The local copy fixes the class used in this round for the filter lambda;
				// classForAll is reassigned right after, and a lambda run later would otherwise
				// see the new value.
				var all = classForAll;
				// First throws InvalidOperationException when the reply has no state for a
				// segment, and int.Parse expects SegNumber to be digits.
				toDrop = new GdsSegmentRebookList(toDrop,
				                                  toDrop.Where(x => dropped
				                                                    .First(y => int.Parse(y.SegNumber) == x.SegmentNo)
				                                                    .BookingClass != all));
				if (toDrop.Count<=0) break;
				classForAll = NextFakeClass(rebookList, ref classIndex);
				// Running out of temporary classes before every segment has moved ends with false.
				if (classForAll == null)
				{
					return false;
				}
			}

			#endregion

			#region reassign classes for all drop segments back to original ones

			// One command is issued per distinct target class. Example: segments 1 and 2 targeting
			// "M" and segment 3 targeting "K" give two calls, [1, 2] to "M" and [3] to "K".
			var restoreClasses = nonRebooked.Select(x => x.BookingClassNew).Distinct().ToArray();
			var restored = new List<CrypticSegmentState>();
			foreach (var restoreClass in restoreClasses)
			{
				var toRestore = new GdsSegmentRebookList(nonRebooked, 
				                                         nonRebooked.Where(x => x.BookingClassNew == restoreClass))
				               .Select(x => x.SegmentNo).ToArray();
				var restore = await func.SetAsync(context, Token, toRestore, restoreClass, ct).ConfigureAwait(false);
				// Null or empty replies add nothing, so the final check finds no state for those
				// segments.
				if (restore?.Length > 0)
					restored.AddRange(restore);
			}

			// First throws InvalidOperationException when a handled segment has no restored state;
			// otherwise each needs the new class and status "HS".
			return nonRebooked.All(x =>
			{
				var res = restored.First(y => int.Parse(y.SegNumber) == x.SegmentNo);
				return res.BookingClass == x.BookingClassNew && res.Status == "HS";
			});
			#endregion
		}

		/// <summary>
		/// Fills the given ticket from the host display and stamps LastUse before the call.
		/// </summary>
		public Task GetTicketInfoAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
		{
			var session = GetSession();
			LastUse = DateTime.UtcNow;
			var func = new CrypticGetTicketFunction(session);
			return func.GetTicketInfoAsync(context, Token, ticket, ct);
		}

		/// <summary>
		/// Returns the ticket display as one string with its lines joined by a newline.
		/// </summary>
		public override async Task<string?> GetTicketResponseAsync(DataContext context, string ticketno, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticGetTicketFunction(session);
			return string.Join("\n", await func.GetTicketAsync(context, Token, ticketno, ct, true).ConfigureAwait(false));
		}

		/// <summary>
		/// Requests refunds for the given date and stamps LastUse before the call.
		/// </summary>
		public override Task<List<GdsRefundDataRow>> GetRefundedAsync(DataContext context, DateTime date, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticGetRefundFunction(session);
			LastUse = DateTime.UtcNow;
			return func.GetRefundedAsync(context, Token, date, ct);
		}

		/// <summary>
		/// Adds the retention segment and commits. If the first error or warning contains "NEED
		/// TICKETING INFORMATION" at position 1 or later, the session sends "T.T*" and commits once
		/// more. Any other failure, including a failed add, ends with IgnoreAsync and false.
		/// </summary>
		protected override async Task<bool> OnAddRetentionSegmentAndCommitAsync(DataContext context, string cityCode, DateTime segDate, string text, string pnr,
		                                                            CancellationToken ct)
		{
			var session = GetSession();
			HasChanges = true;
			LastUse = DateTime.UtcNow;
			var func = new CrypticAddRetentionSegmentFunction(session);
			if (await func.AddRetentionSegmentAsync(context, Token, segDate, text, pnr, ct).ConfigureAwait(false))
			{
				var commitResult = await CommitAsync(context, ct).ConfigureAwait(false);
				if (commitResult.OK)
					return true;
				if (!(commitResult.ErrorsAndWarnings?.FirstOrDefault()?.IndexOf("NEED TICKETING INFORMATION", StringComparison.Ordinal) >= 1))
					return false;
				var ticketingCommand = new CrypticCustomCommand(session, "T.T*", false);
				await ticketingCommand.CustomCommandAsync(context, Token, ct).ConfigureAwait(false);
				commitResult = await CommitAsync(context, ct).ConfigureAwait(false);
				if (commitResult.OK)
					return true;
			}

			await IgnoreAsync(context, ct).ConfigureAwait(false);
			return false;
		}

		/// <summary>
		/// Displays the coupon's ticket only when it is not already the loaded one. The ticket
		/// counts as loaded only if a response line matches "TKT:" followed by the first three
		/// characters of the number, so "0571234567890" needs "TKT:" and then "057". Revalidation
		/// runs either way, and only an Ok result sets HasChanges.
		/// </summary>
		public async Task<GdsSession.RevalidationResultEnum> ReValidateCouponAsync(DataContext context, GdsTicketCoupon coupon, GdsFlightSegment flightSegment, bool isInfant, CancellationToken ct)
		{
			var session = GetSession();
			if (_loadedTicket != coupon.TicketNo)
			{
				var tktFunc = new CrypticGetTicketFunction(session);
				var resp = await tktFunc.GetTicketAsync(context, Token, coupon.TicketNo, ct, false).ConfigureAwait(false);
				if (resp != null && resp.Any(x => Regex.IsMatch(x, $@"TKT:\s*{coupon.TicketNo.Substring(0,3)}")))
					_loadedTicket = coupon.TicketNo;
			}
			var func = new CrypticReValidateCouponFunction(session);
			LastUse = DateTime.UtcNow;
			var result = await func.RevalidateAsync(context, Token, flightSegment, coupon, isInfant, ct).ConfigureAwait(false);
			if (result == GdsSession.RevalidationResultEnum.Ok)
			{
				HasChanges = true;
			}
			return result;
		}

		/// <summary>
		/// Reads host history only for the PNR already loaded; any other PNR gets a null result.
		/// </summary>
		protected override Task<HostHistoryData> OnGetHostHistoryDataAsync(DataContext context, string pnr, CancellationToken ct)
		{
			if (LoadedPnr == null || (LoadedPnr != null && LoadedPnr != pnr))
				return Task.FromResult<HostHistoryData>(null);
			var session = GetSession();
			LastUse = DateTime.UtcNow;
			var func = new CrypticReadHistoryFunction(session);
			return func.ReadAsync(context, Token, ct);
		}

		/// <summary>
		/// Deletes segments only from the PNR already loaded, returning false for any other.
		/// HasChanges is set before the deletion, whatever its outcome.
		/// </summary>
		protected override Task<bool> OnDeleteSegmentsAsync(DataContext context, string pnr, GdsSegment[] segments, CancellationToken ct)
		{
			if (LoadedPnr == null || (LoadedPnr != null && LoadedPnr != pnr))
				return Task.FromResult<bool>(false);
			var session = GetSession();
			HasChanges = true;
			LastUse = DateTime.UtcNow;
			var func = new CrypticDeleteSegmentsFunction(session);
			return func.DeleteAsync(context, Token, segments, ct);
		}

		/// <summary>
		/// Reads itinerary history for the loaded PNR only, passing the optional PNR version
		/// through; any other PNR gets a null result.
		/// </summary>
		protected override Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, string pnr, long? pnrVersion, CancellationToken ct)
		{
			if (LoadedPnr == null || (LoadedPnr != null && LoadedPnr != pnr))
				return Task.FromResult<ItineraryHistory>(null);
			var session = GetSession();
			var func = new CrypticReadItineraryHistoryFunction(session);
			return func.ReadAsync(context, Token, pnr, pnrVersion, ct);
		}

		/// <summary>
		/// Holds the queue browsing function from OnQueueEnterAsync through the Next calls until a
		/// close succeeds. InQueueMode is copied from it after every queue command.
		/// </summary>
		private CrypticQueueAccessFunction _queueAccessFunction;

		/// <summary>
		/// Each enter replaces any earlier queue function without closing it first.
		/// </summary>
		protected override async Task<GdsQueuePlacementId> OnQueueEnterAsync(DataContext context, GdsQueueDescriptor queue,
		                                                          CancellationToken ct)
		{
			var session = GetSession();
			_queueAccessFunction = new CrypticQueueAccessFunction(session);
			var result = await _queueAccessFunction.EnterAsync(context, Token, queue, ct).ConfigureAwait(false);
			InQueueMode = _queueAccessFunction.InQueueMode;
			return result;
		}

		/// <summary>
		/// Without an entered queue or a token it returns null and does not touch InQueueMode.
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
		/// With no open queue it reports success. A failed close keeps the function, so the close
		/// can be tried again.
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
		/// Asynchronous twin of OnQueueClose with the same success-when-nothing-open rule and the
		/// same retention on failure.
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
		/// In dry-run mode it logs and reports success without sending anything. An empty reply
		/// fails. A reply containing "INVLD ND LINKAGE" leads to all three printers being
		/// undesignated and redesignated, then one retry. Success requires "AUTOMATED REFUND NOTICE
		/// ISSUED" in the final reply.
		/// </summary>
		public async Task<bool> RefundTicketAsync(DataContext context, TicketToRefund toRefund,
		                                          CancellationToken ct)
		{
			var session = GetSession();
			if (session.IsDryRun(context))
			{
				Log.ForContext<GalileoCrypticSession>().Debug("DryRun! Drop operation: Refund ticket: {TicketNo}",
				                                              toRefund.Ticket.TicketNo);
				return true;
			}

			var func = new CrypticTicketRefundFunction(session);
			LastUse = DateTime.UtcNow;
			var lines = await func.RefundTicketAsync(context, Token, toRefund, ct).ConfigureAwait(false);
			if (string.IsNullOrWhiteSpace(lines))
				return false;
			if (lines.Contains("INVLD ND LINKAGE", StringComparison.InvariantCultureIgnoreCase))
			{
				await session.UndesignateInvoicePrinterAsync(context, ct).ConfigureAwait(false);
				await session.UndesignateTicketPrinterAsync(context, ct).ConfigureAwait(false);
				await session.UndesignateHardcopyPrinterAsync(context, ct).ConfigureAwait(false);
				await session.ReDesignatePrintersAsync(context, ct).ConfigureAwait(false);
				lines = await func.RefundTicketAsync(context, Token, toRefund, ct).ConfigureAwait(false);
			}

			if (lines?.Contains("AUTOMATED REFUND NOTICE ISSUED", StringComparison.OrdinalIgnoreCase) != true)
				return false;
			return true;
		}

		/// <summary>
		/// Caches the ticket lines from history per loaded PNR in the context under
		/// "TicketsCheckResult", so later checks for the same PNR make no host call. A null read
		/// returns false with the last error and caches nothing.
		/// </summary>
		public override async Task<(bool, string)> IsTicketInBookingAsync(
			DataContext context, string ticketNo, CancellationToken ct)
		{
			var checkMap = context["TicketsCheckResult"] as Dictionary<string, string[]>;
			if (checkMap?.ContainsKey(LoadedPnr) != true)
			{
				var session = GetSession();
				var ticketsFunc = new CrypticGetTicketsFromHistoryFunction(session);
				var lines = await ticketsFunc.GetHistoryTicketsResponseAsync(context, Token, ct).ConfigureAwait(false);
				if(lines == null)
					return (false, session.LastCommandError);
				checkMap ??= new Dictionary<string, string[]>();
				checkMap[LoadedPnr] = lines ?? new[] {ticketsFunc.ErrorMessage};
				context["TicketsCheckResult"] = checkMap;
			}
			// True when any cached line says "TICKETING RECORD NOT FOUND", or contains the number
			// as given, or in the spaced form: "0571234567890" becomes "057 1234 567890". The
			// spaced form needs at least seven characters. The second item is the cached lines
			// joined by newlines.
			return ((checkMap.ContainsKey(LoadedPnr) &&
			        checkMap[LoadedPnr].Any(x =>
			                                    x.IndexOf("TICKETING RECORD NOT FOUND",
			                                              StringComparison.OrdinalIgnoreCase) >= 0)) ||
			       checkMap.TryGetValue(LoadedPnr, out var historyLines) && historyLines.Any(x => x.IndexOf(ticketNo, StringComparison.InvariantCulture) >= 0) ||
			       checkMap[LoadedPnr].Any(x =>
			                                   x.IndexOf(
			                                        $"{ticketNo.Substring(0, 3)} {ticketNo.Substring(3, 4)} {ticketNo.Substring(7)}",
			                                        StringComparison.InvariantCulture) >= 0),
			       string.Join("\n", checkMap.TryGetValue(LoadedPnr, out var reportedLines) ? reportedLines : Array.Empty<string>()));
		}

		/// <summary>
		/// Number of the ticket last displayed by ReValidateCouponAsync. It is cleared by PCC
		/// switches, ignores, booking loads and commits.
		/// </summary>
		private string _loadedTicket;

		/// <summary>
		/// HasChanges is cleared right after loading, and the matching ticket must be in the
		/// booking's ticket list. The return value reflects the reload after issuing, not the issue
		/// itself. The issue outcome is written into each service as EMD numbers or an error.
		/// </summary>
		protected override async Task<bool> OnEmdIssueAsync(DataContext context, GdsBooking book, string ticketNumber,
		                                         GdsOptionalService[] ticketServices, string rficCode, CancellationToken ct)
		{
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return false;
			HasChanges = false;
			var session = GetSession();
			var func = new CrypticEmdIssueFunction(session);
			LastUse = DateTime.UtcNow;
			var tickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
			var ticket = tickets.FirstOrDefault(x => x.TicketNo == ticketNumber);
			if (ticket is null)
			{
				Log.ForContext<GalileoCrypticSession>().Error(
				                  "Cannot find ticket with number {TicketNumber} in the reservation ticket collection",
				                  ticketNumber);
				return false;
			}
			var realFlightSegments = book.GetRealFlightSegments(context);
			// Reads the first service's coupons, so ticketServices must not be empty. When the
			// ticket's non-ARUNK coupon count differs from that service's coupon count, those
			// coupons are mapped to segment numbers; otherwise null is passed. Example: four flown
			// coupons and a two-coupon service give two segment numbers.
			var departureSegmentNumbers = ticket.GetTicket(context)?.Coupons.Count(x => !x.IsArunk) != ticketServices.First().Coupons.Length
					? ticketServices.First().Coupons.Select(c => realFlightSegments.First(c.Equals).SegmentNumber).ToArray()
					: null;
			var paxIndexCryptic = ticket.GetPassenger(context)?.PaxIndexCryptic;
			var emdNumbers = await func.IssueEmdAsync(context, Token,
			                                          ticketNumber, paxIndexCryptic, departureSegmentNumbers, rficCode, ct).ConfigureAwait(false);
			if (emdNumbers?.Length > 0)
			{
				// Every service gets the same space-separated EMD number list and one shared UTC
				// timestamp.
				var ticketingDate = DateTime.UtcNow;
				foreach (var s in ticketServices)
				{
					s.EmdNumbersString = string.Join(" ", emdNumbers);
					s.EmdIssued = ticketingDate;
				}
			}
			else
			{
				foreach (var s in ticketServices) s.IssueError = session.LastCommandError;
			}
			// The loaded-PNR marker and pending changes are cleared before the booking is reloaded
			// with the currency check on.
			LoadedPnr = null;
			HasChanges = false;
			var checkCurrency = true;
			var reloadSucceeded = await LoadBookingAsync(context, book.PNR, checkCurrency, null, ct).ConfigureAwait(false);
			if (!reloadSucceeded)
			{
				// After a failed reload, only services with neither EMD numbers nor an error
				// receive the session's last error.
				foreach (var s in ticketServices)
				{
					if (!string.IsNullOrWhiteSpace(s.EmdNumbersString) || s.IssueError != null)
					{
						continue;
					}
					s.IssueError = session.LastCommandError;
				}
				return false;
			}
			return true;
		}

		protected override string HarmlessCommand => "OP/WL";

		/// <summary>
		/// Looks up a carrier by name through the encode command for the current session.
		/// </summary>
		protected override Carrier OnFindCarrierByName(DataContext context, string carrierName)
		{
			var session = GetSession();
			var func = new CrypticEncodeCarrierFunction(session);
			var carrier = func.Encode(context, Token, carrierName);
			return carrier;
		}

		/// <summary>
		/// Asynchronous twin of OnFindCarrierByName.
		/// </summary>
		protected override async Task<Carrier> OnFindCarrierByNameAsync(DataContext context, string carrierName, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticEncodeCarrierFunction(session);
			var carrier = await func.EncodeAsync(context, Token, carrierName, ct).ConfigureAwait(false);
			return carrier;
		}

		/// <summary>
		/// Loads book.PNR but passes the separate pnr argument to the remarks read; a failed load
		/// returns null.
		/// </summary>
		public async Task<RemarksHistory> GetVendorRemarksAsync(DataContext context, GdsBooking book, string pnr, CancellationToken ct)
		{
			var session = GetSession();
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return await Task.FromResult<RemarksHistory>(null);

			var func = new CrypticReadVendorRemarksHistoryFunction(session);
			var res = await func.ReadAsync(context, Token, pnr, ct).ConfigureAwait(false);
			return res;
		}

		/// <summary>
		/// Returns null when the booking cannot be loaded; otherwise it reads simple remarks from
		/// the current booking.
		/// </summary>
		public async Task<GdsRemark[]> GetSimpleRemarksAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var session = GetSession();
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
				return await Task.FromResult<GdsRemark[]>(null);

			var func = new CrypticReadSimpleRemarksHistoryFunction(session);
			var res = await func.ReadAsync(context, Token, ct).ConfigureAwait(false);
			return res;
		}

		/// <summary>
		/// After a successful send, the loaded-PNR marker and pending changes are cleared and a
		/// success history event is recorded. A failure records a no-linkage event or a generic
		/// error event, depending on the function's NoLinkage flag. A failed load returns the last
		/// command error without sending.
		/// </summary>
		public async Task<GdsSession.GdsFunctionResult> SendMirAsync(DataContext context, GdsBooking book, MirCmdTypeEnum cmdType, CancellationToken ct)
		{
			var session = GetSession();
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
			{
				return new GdsSession.GdsFunctionResult(session.LastCommandError);
			}

			var func = new CrypticSendMirFunction(session, cmdType);
			var result = await func.SendMirAsync(context, Token, ct).ConfigureAwait(false);
			if (result)
			{
				LoadedPnr = null;
				HasChanges = false;
				await HistoryEventSendMirOk.RecordAsync(context, session, ct).ConfigureAwait(false);
				return new GdsSession.GdsFunctionResult(true);
			}

			if (func.NoLinkage)
				await HistoryEventSendMirNoLinkage.RecordAsync(context, session, ct).ConfigureAwait(false);
			else
				await HistoryEventSendMirError.RecordAsync(context, session, ct).ConfigureAwait(false);
			return new GdsSession.GdsFunctionResult(session.LastCommandError);
		}

		/// <summary>
		/// Collects the last PQs before loading. Removing all pricings at once is tried first. If
		/// that fails, the single removal with "1" is repeated once per PQ, and only the number of
		/// PQs is used, not their tattoos. Neither path reports success to the caller.
		/// </summary>
		protected override async Task OnRemovePricings(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var pqs = book.GetLastPQs(context);
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
			{
				return;
			}

			var session = GetSession();
			var removeFunc = new CrypticRemovePricingsFunction(session);
			if (await removeFunc.RemoveAllPricings(context, Token, ct).ConfigureAwait(false))
				return;
			foreach (var _ in pqs.Select(x => x.CrypticTattoo))
			{
				await removeFunc.RemovePricing(context, Token, "1", ct).ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Adds the exchanged ticket to the manual pricing, then the optional base-fare flag,
		/// endorsement and tour code. The first failing step returns false, and earlier steps are
		/// not undone.
		/// </summary>
		public override async Task<bool> AddTicketToManualPricingAsync(DataContext context, GdsFixedPQ pq,
		                                                               TicketForExchange ticketToExchange, CancellationToken ct)
		{
			var session = GetSession();
			var func = new CrypticAddTicketToPricingForExchangeFunction(session);
			if (!await func.AddTicketInfoAsync(context, Token, pq, ticketToExchange, ct).ConfigureAwait(false))
				return false;
			var funcAddInfo = new CrypticAddInfoToPricingFunction(session);
			if (ticketToExchange.Ticket.BaseFareIsIT)
			{
				if (!await funcAddInfo.AddBaseFareAsItAsync(context, Token, pq.CrypticTattoo, ct).ConfigureAwait(false))
					return false;
			}

			if (!string.IsNullOrWhiteSpace(ticketToExchange.Endorsement) ||
				!string.IsNullOrWhiteSpace(ticketToExchange.Ticket.Endorsment))
			{
				// The endorsement is the exchange endorsement, "*EB", then the ticket's
				// endorsement, trimmed. Example: "NONREF" and "VALID XX" give "NONREFF*EBVALID XX"
				// minus the doubled F, that is "NONREF*EBVALID XX"; a lone ticket endorsement
				// gives "*EBVALID XX".
				if (!await funcAddInfo.AddEndoAsync(context, Token, pq.CrypticTattoo,
												   $"{ticketToExchange.Endorsement}*EB{ticketToExchange.Ticket.Endorsment}"
													   .Trim(),
												   ct).ConfigureAwait(false))
					return false;
			}

			if (!(string.IsNullOrWhiteSpace(ticketToExchange.TourCode) &&
				  string.IsNullOrWhiteSpace(ticketToExchange.Ticket.TourCode))
				|| !string.IsNullOrWhiteSpace(ticketToExchange.Ticket.ForcedTourCode))
			{
				// The forced tour code wins over the ticket's own. The "*" separator is always
				// added here, because its condition repeats the outer one. Example: forced "ABC"
				// and exchange "XYZ" give "TCABC*TCXYZ"; only exchange "XYZ" gives "*TCXYZ".
				var tourCode = "";
				if (!string.IsNullOrWhiteSpace(ticketToExchange.Ticket.ForcedTourCode))
					tourCode += $"TC{ticketToExchange.Ticket.ForcedTourCode}";
				else if (!string.IsNullOrWhiteSpace(ticketToExchange.Ticket.TourCode))
					tourCode += $"TC{ticketToExchange.Ticket.TourCode}";
				if (!(string.IsNullOrWhiteSpace(ticketToExchange.TourCode) &&
					  string.IsNullOrWhiteSpace(ticketToExchange.Ticket.TourCode))
					|| !string.IsNullOrWhiteSpace(ticketToExchange.Ticket.ForcedTourCode))
					tourCode += "*";
				if (!string.IsNullOrWhiteSpace(ticketToExchange.TourCode))
					tourCode += $"TC{ticketToExchange.TourCode}";
				if (!await funcAddInfo.AddTourCodeAsync(context, Token, pq.CrypticTattoo, tourCode, ct).ConfigureAwait(false))
					return false;
			}

			return true;
		}

		protected override async Task<bool> OnExchangeTicket(DataContext context, GdsBooking book,
		                                          TicketForExchange ticketForExchange, string endorsement, string tourCode, string platingCarrier,
		                                          CancellationToken ct)
		{
			if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
			{
				/* Случай когда в PNR присутствует незагружаемая информация.
				 * Ошибка будет специфической для не галилео сессий.
				 */
				return false;
			}

			// Picks the newest PQ, by Created, that covers the ticket's passenger. Each of its
			// valued segment descriptors must match a ticket coupon on segment and fare basis, or
			// equal a candidate segment listed in the exchange differences.
			var pqs = book.GetLastPQs(context);
			var pq = pqs.Where(a => a.FlightSegmentValuedDescriptors.All(fd =>
						ticketForExchange.Ticket.Coupons.Any(cpn =>
										fd.Equals(cpn) && EVDEFEN.Travel.DataFabric.Comparer.FareBasisComparer.Default.Equals(fd.FareBasis, cpn.FareBasis)) ||
						ticketForExchange.Differences.SelectMany(diff => diff.CandidateSegments ?? Array.Empty<IFlightSegment>())
										 .Any(cseg => fd.Equals(cseg))) &&
						a.HasPax(ticketForExchange.Ticket.PaxTatoo)).MaxBy(x => x.Created);
			var session = GetSession();
			// Without a matching PQ it records a fixed error on the session and returns false
			// before any exchange command.
			if (pq == null)
			{
				var msg = "Not found mask for ticket exchange";
				session.SetLastCommandError(msg, AnalyzeErrorResult.Error(msg));
				return false;
			}

			var exchFunc = new CrypticExchangeTicketFunction(session);
			var ret = await exchFunc.ExchangeTicketAsync(context, Token, pq.CrypticTattoo, ct).ConfigureAwait(false);
			// After the exchange the loaded PNR is cleared, and _introduced is reset, so the next
			// commit sends the signature command again.
			LoadedPnr = null;
			_introduced = false;
			return ret;
		}

		#endregion
	}
}
