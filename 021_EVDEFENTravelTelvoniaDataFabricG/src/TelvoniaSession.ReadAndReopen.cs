/*
 * Handles the booking-level work of a Telvonia GDS session: fetching and re-reading a booking by
 * PNR, reopening, switching PCC, ending the provider session, queue placement and removal, writing
 * remarks and setting the form of payment. Much of the flow depends on FlxSessionContext. When it
 * is null, reopen and terminate succeed without doing anything. Under an optimization scheme
 * token, PNR retrieval first obtains and activates a provider session. Re-reads fetch a PNRViewRS
 * either through GetBookResponseByPnrAsync or directly, depending on IsAAAFull, and then pass it
 * to FlxProcessItineraryReadAsync to fill the booking. Termination runs an ignore transaction
 * before releasing the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DateTime = System.DateTime;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<SoapWebServices.Telvonia.JallaNex.PNRViewRS>
	{
		/// <summary>
		/// Logger scoped to TelvoniaSession; the calls below add the same context again before
		/// writing.
		/// </summary>
		private readonly Serilog.ILogger _logger = Log.ForContext<TelvoniaSession>();
		private GdsFixedPQ[] _evaluationFarePQs = null;
		/// <summary>
		/// Read by OnNoBrokenConnectionsAsync: any non-empty text is reported as a connection
		/// problem, with the text as the message.
		/// </summary>
		protected string _mctViolation = null;

		public bool IsCalledMark13340_OnCreateSessionAsync { get; private set; } = false;

		/// <summary>
		/// Set to true on entry to OnSwitchPccAsync and never reset here, so it records that a PCC
		/// switch was attempted at least once, whether or not it succeeded.
		/// </summary>
		public bool IsCalledMark13340_OnSwitchPccAsync { get; private set; } = false;

		private string OverrideFlxSessionContextData = null;

		public static readonly string[] _okSegmentStatuses = new string[] { "SS", "HK" };

		/// <summary>
		/// Returns the raw PNRViewRS as object, or null when a required provider session cannot be
		/// activated; the retrieval itself uses FlxPNRRetrieveFunction.
		/// </summary>
		protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct)
		{
			// Only requests carrying the optimization scheme token need an active provider session
			// before the PNR is read; other requests go straight to retrieval.
			if (context.HasToken(EVDEFEN.Processor.WorkItem.OptimizationSchemeToken))
			{
				// Mark 13340 Before create PNR:
				if (FlxSessionContext == null)
				{
					if (!string.IsNullOrEmpty(FlxSessionContext)) // No activation since another session was activated
						return null;
					// A null response or a blank context leaves FlxSessionContext unset, so a
					// later call will try to obtain a session again.
					var getFlxSessionFunc = new FlxGetProviderSessionFunction(this);
					var getFlxSessionResponse = await getFlxSessionFunc.GetProviderSessionAsync(context, ct);
					if (getFlxSessionResponse == null)
						// No activation since there is no session context created
						return null;
					var flxSessionContext = getFlxSessionResponse.Context;
					if (string.IsNullOrWhiteSpace(flxSessionContext)) // If AA return empty context - no activation
						return null;
					// Activate created session
					FlxSessionContext = flxSessionContext;
				}
			}

			var fliFunc = new FlxPNRRetrieveFunction(this);
			var funcRes = await fliFunc.PNRRetrieveAsync(context, pnr, ct).ConfigureAwait(false);

			return funcRes;
		}

		/// <summary>
		/// With no provider session there is nothing to reopen, so the call counts as successful;
		/// otherwise the booking must be re-read and the result must report both OK and WasReread.
		/// </summary>
		protected override async Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			if (FlxSessionContext == null)
				return true;
			var reReadResult = await OnReReadAsync(context, book, ct);
			var result = reReadResult.OK && reReadResult.WasReread;
			return result;
		}
		
		protected override async Task<GdsFunctionResult> OnReReadAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			PNRViewRS pnrViewLast;
			if (!IsAAAFull)
			{
				// GetBookResponseByPnrAsync returns an object task; the `as` cast yields null if
				// the response is not a PNRViewRS, and that null is passed on to the itinerary
				// read.
				pnrViewLast = await (Task<object>)GetBookResponseByPnrAsync(context, book.PNR, ct) as PNRViewRS;
			}
			else
			{
				var func = new FlxPNRRetrieveFunction(this);
				pnrViewLast = await func.PNRRetrieveAsync(context, book.PNR, ct).ConfigureAwait(false);
			}
			var fillDataResult = await FlxProcessItineraryReadAsync(context, pnrViewLast, book, ct: ct).ConfigureAwait(false);
			// Success means only that FlxProcessItineraryReadAsync produced a filled object; on
			// failure the result carries LastCommandError, as set by whichever function failed
			// earlier.
			var ret = ((fillDataResult.FilledObject != null) ? new GdsFunctionResult(true, false, false, true) : new GdsFunctionResult(LastCommandError));
			return ret;
		}

		/// <summary>
		/// Differs from OnReReadAsync only on the full path: when a provider session exists,
		/// pending changes are ignored first so the retrieve returns the last stored record.
		/// </summary>
		protected override async Task<GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			PNRViewRS pnrViewLast;
			if (!IsAAAFull)
			{
				pnrViewLast = await (Task<object>)GetBookResponseByPnrAsync(context, book.PNR, ct) as PNRViewRS;
			}
			else
			{
				if (FlxSessionContext != null)
				{
					// Mark 13340
					// Ignore transaction to read last record of booking in case of existing PNR
					var IgnoreTransactionFunc = new FlxPNRCreateIgnoreTransactionFunction(this);
					var IgnoreTransactionResult = await IgnoreTransactionFunc.IgnoreTransactionAsync(context, default);
					if (!IgnoreTransactionResult)
					{
						// A failed ignore is recorded as a broken connection and aborts the
						// re-read before any retrieval.
						SetLastCommandError(IgnoreTransactionFunc.ToString(),
							AnalyzeErrorResult.BrokenConnection(IgnoreTransactionFunc.ErrorMessage, null, null));
						return new GdsFunctionResult(IgnoreTransactionFunc.ErrorMessage);
					}
				}
				
				var func = new FlxPNRRetrieveFunction(this);
				pnrViewLast = await func.PNRRetrieveAsync(context, book.PNR, ct).ConfigureAwait(false);
			}
			var fillDataResult = await FlxProcessItineraryReadAsync(context, pnrViewLast, book, ct: ct).ConfigureAwait(false);
			var ret = ((fillDataResult.FilledObject != null) ? new GdsFunctionResult(true, false, false, true) : new GdsFunctionResult(LastCommandError));
			return ret;
		}

		private class PrepareBookingForExchangeException : Exception
		{
			public PrepareBookingForExchangeException(string message) : base(message)
			{
			}
		}

		[Serializable]
		public class UnexpectedFareSearchRSException : Exception
		{
			public UnexpectedFareSearchRSException()
			{
			}

			public UnexpectedFareSearchRSException(string message) : base(message)
			{
			}

			public UnexpectedFareSearchRSException(string message, Exception innerException) : base(message, innerException)
			{
			}
		}

		private class FillDataResultException : Exception
		{
			public FillDataResultException(string message) : base(message)
			{
			}
		}

		/// <summary>
		/// Captures CacheUse and BackendHints at construction and writes them back on Dispose, so a
		/// using block can change them temporarily; disposedValue makes repeated Dispose calls do
		/// nothing.
		/// </summary>
		public class DataContextSave : IDisposable
		{
			private bool disposedValue;
			private DataContext _context;
			private CacheUseHint _savedCacheUse;
			private BackendHintEnum _savedBackendHint;

			public DataContextSave(DataContext context)
			{
				_context = context;
				_savedCacheUse = _context.CacheUse;
				_savedBackendHint = _context.BackendHints;
			}

			protected virtual void Dispose(bool disposing)
			{
				if (!disposedValue)
				{
					if (disposing)
					{
						if (_context.CacheUse != _savedCacheUse)
							_context.CacheUse = _savedCacheUse;
						if (_context.BackendHints != _savedBackendHint)
							_context.BackendHints = _savedBackendHint;
					}
					disposedValue = true;
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Passes null for the base constructor's third argument.
		/// </summary>
		public class ItineraryHistoryEx : ItineraryHistory
		{
			public ItineraryHistoryEx(string pnr, IEnumerable<ItineraryHistoryRecord> records) : base(pnr, records, null)
			{
			}
		}

		public class RemarkChange
		{
			public FlxHistoryRemarkOperation Operation { get; set; }
			public FlxHistoryRemarkType Type { get; set; }
			public string Text { get; set; }
		}

		/// <summary>
		/// RemarkChanges is never null: a null sequence becomes an empty array, and ToArray copies
		/// the input so later changes to the source are not seen.
		/// </summary>
		public class ItineraryHistoryRecordEx : ItineraryHistoryRecord
		{
			public ItineraryHistoryRecordEx(DateTime recordTimeUtc, IEnumerable<SegmentChange> changes, IEnumerable<RemarkChange> remarkChanges, string signIn, string pcc)
				: base(recordTimeUtc, changes, signIn, pcc)
			{
				RemarkChanges = remarkChanges?.ToArray() ?? Array.Empty<RemarkChange>();
			}

			public RemarkChange[] RemarkChanges { get; private set; }
		}

		/// <summary>
		/// Builds one GdsPassenger tied to book.Id with a decorated tattoo and appends it to
		/// orderGdsPaxes; the booking itself is not modified.
		/// </summary>
		internal static void AddPassenger(GdsBooking book, List<GdsPassenger> orderGdsPaxes, string firstName, string middleName, string surName,
			string elementNumber, string title, DateTime dateOfBirth, string type, Gender52? gender)
		{
			var passenger = new GdsPassenger(book.Id, DecoratePaxTattoo(elementNumber))
			{
				FirstName = firstName,
				LastName = surName,
				MiddleName = middleName,
				NamePrefix = title,
				NameSuffix = null,
				DateOfBirth = dateOfBirth,
				OriginalPaxType = type
			};
			// A blank surname becomes "Passenger"; for example, surname "" and first name "ANNA"
			// give PrintName "Passenger/ANNA". PersonInfo.FamilyName still receives the original
			// surName.
			if (string.IsNullOrWhiteSpace(passenger.LastName))
				passenger.LastName = "Passenger";
			passenger.PrintName = passenger.LastName + "/" + passenger.FirstName;

			// A null gender, or any value not listed, maps to Undefined, which is kept apart from
			// Unknown.
			var sex = gender switch
			{
				Gender52.Male => SexEnum.Male,
				Gender52.Female => SexEnum.Female,
				Gender52.Unknown => SexEnum.Unknown,
				_ => SexEnum.Undefined
			};

			passenger.PersonInfo = new GdsPersonInfo
			{
				Birthday = dateOfBirth,
				Sex = sex,
				FirstName = firstName,
				FamilyName = surName,
				MiddleName = middleName
			};
			orderGdsPaxes.Add(passenger);
		}

		/// <summary>
		/// No PCC switch responses are banned for this GDS.
		/// </summary>
		protected override BrivoLio.Settings.Data.GdsErrorBanSetting[] BanSwitchPccResponses => Array.Empty< BrivoLio.Settings.Data.GdsErrorBanSetting >();

		/// <summary>
		/// Re-initialises the connection parameters for the requested PCC. A false result and an
		/// exception both lead to false; the exception is logged and not rethrown.
		/// </summary>
		protected override async Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct)
		{
			IsCalledMark13340_OnSwitchPccAsync = true;
			try
			{
				var retryRes = await InitGdsConnectionParamsAsync(context, pcc, "Called from OnSwitchPcc", ct);
				if (!retryRes)
				{
					_logger.ForContext<TelvoniaSession>().Debug("NEWCREDS- InitGdsConnectionParams in OnSwitchPcc from returns FALSE");
				}
				return retryRes;
			}
			catch (Exception e)
			{
				_logger.ForContext<TelvoniaSession>().Debug(e,"NEWCREDS- Exception from InitGdsConnectionParams in OnCreateSessionAsync");
				return false;
			}
		}

		/// <summary>
		/// Blocks on the async version with no cancellation token.
		/// </summary>
		protected override bool OnReOpen(DataContext context, GdsBooking book)
		{
			return AsyncHelpers.RunSync(() => OnReOpenAsync(context, book, default));
		}

		protected override bool OnTerminate(DataContext context, bool clearConnection)
		{
			// Checks first so that no sync-over-async call is made when there is no session to
			// end.
			if (FlxSessionContext == null)
				return true;
			return AsyncHelpers.RunSync(() => OnTerminateAsync(context, clearConnection));
		}

		/// <summary>
		/// The ignore runs before the release so the booking's last stored state is kept. Its
		/// result is returned only when the release answers with the same context this session
		/// holds, and only then is FlxSessionContext cleared; a null or mismatched answer returns
		/// false and keeps the context.
		/// </summary>
		protected override async Task<bool> OnTerminateAsync(DataContext context, bool clearConnection)
		{
			if (FlxSessionContext == null)
				return true;
			// Ignore to get last reference to booking
			var IgnoreTransactionFunc = new FlxPNRCreateIgnoreTransactionFunction(this);
			var IgnoreTransactionResult = await IgnoreTransactionFunc.IgnoreTransactionAsync(context, default);

			var releaseFlxSessionFunc = new FlxReleaseProviderSessionFunction(this);
			var releaseFlxSessionResponse = await releaseFlxSessionFunc.ReleaseProviderSessionAsync(context, default);
			if (releaseFlxSessionResponse == null)
				return false;
			var flxSessionContext = releaseFlxSessionResponse.Context;
			if (flxSessionContext != FlxSessionContext)
				return false;
			FlxSessionContext = null;
			return IgnoreTransactionResult;
		}
		
		protected override GdsSessionData CreateSessionData(string conversationId, string initialPcc, string contextId)
		{
			return new TelvoniaSessionData(conversationId, initialPcc, contextId);
		}

		protected override GdsSessionData DeserializeSessionData(string data)
		{
			return TelvoniaSessionData.Deserialize(data);
		}

		/// <summary>
		/// This GDS supplies no itinerary history; callers receive null.
		/// </summary>
		protected override Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsEmd emd, CancellationToken ct)
		{
			return Task.FromResult<ItineraryHistory>(null);
		}

		protected override Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsTicket tkt, CancellationToken ct)
		{
			return Task.FromResult<ItineraryHistory>(null);
		}

		/// <summary>
		/// Every placement id is checked for a date or category before any is sent, so an
		/// unsupported option rejects the whole batch. Placement then runs in order and stops at
		/// the first null reply, and ids already placed stay placed.
		/// </summary>
		protected override async Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
		{
			if(placementIds.Any(p => p.PlacementDate.HasValue))
			{
				Log.Debug("Delayed queue placement not supported by {Gds} GDS", GDSType);
				return false;
			}
			if(placementIds.Any(p => p.CategoryNumber.HasValue))
			{
				Log.Debug("Categories are not supported by {Gds} GDS", GDSType);
				return false;
			}

			var func = new FlxQueueFunction(this);
			foreach (var placementId in placementIds)
			{
				var funcResult = await func.DoQueuePlaceAsync(context, placementId, placementId.Pnr, ct);
				if (funcResult == null)
				{
					Log.Debug("GDS function {FuncName} failed to place PNR {Pnr} into queue number {QueueNumber} of PCC {OfficeId}",
						nameof(func.DoQueuePlaceAsync), placementId.Pnr, placementId.QueueNumber, placementId.OfficeId);
					return false;
				}
			}
			return true;
		}

		protected override async Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
		{
			var func = new FlxQueueFunction(this);
			var queueRS = await func.DoQueueRemoveAsync(context, descriptor, descriptor.Pnr, ct).ConfigureAwait(false);
			// This returns false when the queue reply is null.
			return queueRS != null;
		}

		/// <summary>
		/// Queue categories are not supplied; the result is null rather than an empty array.
		/// </summary>
		protected override Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
		{
			return Task.FromResult<GdsQueueCategoryInfo[]>(null);
		}

		private static object _backendLock = new object();

		protected override Task<(bool?, string)> OnNoBrokenConnectionsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments,
			CancellationToken ct)
		{
			// For example, null or empty _mctViolation yields (false, null), and a text "X" yields
			// (true, "X").
			return Task.FromResult<(bool?, string)>(new(!string.IsNullOrEmpty(_mctViolation), _mctViolation));
		}

		protected override bool OnUndesignateTicketPrinter(DataContext context)
		{
			return true;
		}

		protected override Task<bool> OnUndesignateTicketPrinterAsync(DataContext context, CancellationToken ct)
		{
			return Task.FromResult(true);
		}

		/// <summary>
		/// A 16-byte GUID encoded as Base64 always gives 24 characters ending in "==".
		/// </summary>
		public static string NewTattoo()
		{
			var ret = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
			return ret;
		}


		protected override Task<GdsFunctionResult> OnWriteRemarkAsync(DataContext context,
			GdsBooking book, string remarkText,
			GdsActionEndEnum actionEnd,
			CancellationToken ct)
		{
			// Wraps the text as a single General remark with a fresh tattoo and the current UTC
			// time, then delegates to the array overload.
			return OnWriteRemarkAsync(context, book, new GdsRemark[] { new GdsRemark(NewTattoo(), null, GdsRemarkTypeEnum.General, null, remarkText, null, DateTime.UtcNow) }, actionEnd, ct);
		}

		protected override async Task<GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd, CancellationToken ct
			)
		{
			// Without a provider session, only None and ER are accepted; with a session, any
			// actionEnd passes this check.
			if (actionEnd != GdsActionEndEnum.None && actionEnd != GdsActionEndEnum.ER &&
			    FlxSessionContext == null)
				return new GdsFunctionResult(
					$"Only '{GdsActionEndEnum.None}' or '{GdsActionEndEnum.ER}' 'actionEnd' parameter values supported");

			foreach (var remark in remarks)
			{
				// A single non-General remark rejects the whole call before anything is sent.
				if (remark.RemarkType != GdsRemarkTypeEnum.General)
					return new GdsFunctionResult("Only " + GDSType.ToString() + " remark type supported");
			}

			var func = new FlxCreateRemarkFunction(this, book.PNR);
			// Only the remark texts are sent; tattoos, timestamps and other remark fields are not
			// passed on.
			var funcResult = await func.CreateGeneralRemarkAsync(context, remarks.Select(rm => rm.Text).ToArray(), ct);
			if (!funcResult)
			{
				return new GdsFunctionResult(LastCommandError){WrittenText = ""};
			}

			// IgnoreAndCommit commits without a re-read, and ER commits and re-reads. None and any
			// other value return success without committing, leaving the remarks pending.
			switch (actionEnd)
			{
				case GdsActionEndEnum.IgnoreAndCommit:
					return await CommitChangesAsync(context, false, ct).ConfigureAwait(false);
				
				case GdsActionEndEnum.ER:
					return await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
				default:
					return new GdsFunctionResult(true, false, false, false);
			}
		}

		protected override async Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, VCard.CardBase card, string creditCardAuthCode, bool setOnAllSegments, CancellationToken ct)
		{
			// SingleOrDefault throws if the context holds more than one booking; with none, the
			// method logs and returns false.
			var book = context.GetObjects<GdsBooking>().SingleOrDefault();
			if (book == null)
			{
				_logger.ForContext<TelvoniaSession>().Debug("Can not get booking from context to delete old FOP(s) from");
				return false;
			}


			// Any existing FOP is cleared first, and the new one is created only if clearing
			// succeeded; otherwise the result is false and nothing is written.
			if (await OnClearFOPAsync(context, ct).ConfigureAwait(false))
			{
				var pnrNumber = book.PNR;
				var func = new FlxPNRCreateFopFunction(this, pnrNumber);
				var reply = await func.CreateFopAsync(context, toSetFop, card, creditCardAuthCode, ct).ConfigureAwait(false);
				return reply;
			}

			return false;
		}
	}
}
