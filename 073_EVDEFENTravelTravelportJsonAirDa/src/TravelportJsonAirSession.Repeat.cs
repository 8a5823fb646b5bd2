/*
 * Implements a GDS session for the TPJSONAir type on top of GdsSessionOptimization. It finds the
 * shared backend through a static, weakly cached lookup and supplies the base class's lifecycle
 * hooks (create, error, success, clear, commit). Most of those hooks only log or return fixed
 * results. Booking, ticket and EMD reads each build a new function object bound to this session
 * and return its answer. Queue listing checks the shape of the queue-list answer and maps each
 * locator to a placement id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds {

    public partial class TravelportJsonAirSession : GdsSessionOptimization {

        #region data memebers & props
        /// <summary>
        /// Holds the backend found by MyBackend without keeping it alive. It is volatile so that
        /// the unlocked read in MyBackend sees a reference that was published inside the lock.
        /// </summary>
        static volatile WeakReference<TravelportJsonAirBackend> _backendRef;

		public override GdsEnum GDSType => GdsEnum.TPJSONAir;

		public TravelportJsonAirBackend Backend => MyBackend;

		public static string DebugToken { get; set; }
		/// <summary>
		/// Double-checked lookup: a live cached target is returned without locking. Otherwise,
		/// under _backendLock, the cache is checked again and the backend is searched for by name,
		/// so concurrent callers do only one search.
		/// </summary>
		public static TravelportJsonAirBackend MyBackend {
            get {
                TravelportJsonAirBackend backend;

                if (_backendRef != null && _backendRef.TryGetTarget(out backend))
                    return backend;

                lock (_backendLock) {
                    if (_backendRef == null || !_backendRef.TryGetTarget(out backend)) {
                        // First throws when no backend has that name, case-insensitively. The `as`
                        // cast yields null when the named backend has a different type, and the
                        // next check turns that into an ApplicationException.
                        backend = ObjectFabric.Backends.First(b => string.Equals("TPJsonAir", b.Name, StringComparison.OrdinalIgnoreCase)) as TravelportJsonAirBackend;
                        if (backend == null)
                            throw new ApplicationException("Cannot get backend with name \"TPJsonAir\"");
                        
                        // The existing WeakReference is re-pointed with SetTarget rather than
                        // replaced, so only the first successful lookup allocates one.
                        if (_backendRef == null) 
                            _backendRef = new WeakReference<TravelportJsonAirBackend>(backend);
                        else
                            _backendRef.SetTarget(backend);
                    }
                }
                return backend;
            }
        }

        public override bool IsGlobalDryRun => TravelportJsonAirSettings.GdsDryRunTPJsonAir;

		/// <summary>
		/// A zero pool lifetime and a fixed 15-minute session lifetime are reported to the base
		/// class.
		/// </summary>
		public override TimeSpan MaxPoolTtl => TimeSpan.Zero;

		public override TimeSpan SessionTTL => TimeSpan.FromMinutes(15);
        #endregion

        #region Interface

        public override string GenerateMessageId() {
            // The timestamp has seven fractional-second digits, and the id also carries the GDS
            // type and the current PCC.
            return $"mid:{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}@{GDSType}({CurrentPCC})";
        }

		/// <summary>
		/// Trimming applies only to the check: " AB12 " passes with length 4, while null, empty,
		/// whitespace or any length other than 4 fail.
		/// </summary>
		protected override bool CheckPccSyntax(string pcc) {
			var pccTrimed = pcc?.Trim();

			return (!string.IsNullOrEmpty(pccTrimed) && (pccTrimed.Length == 4));
        }

        protected override GdsSessionData CreateSessionData(string conversationId, string initialPcc, string contextId)
            => new TravelportJsonAirSessionData(conversationId, initialPcc, contextId);

        protected override Task OnAfterErrorAsync(DataContext context, string lastCommand)
        {
            // The message takes the session's LastCommand and LastCommandError properties, not the
            // lastCommand argument.
            Log.ForContext<TravelportJsonAirSession>().Debug("{Command} completed with error. Error:{Error}", LastCommand, LastCommandError);
            return Task.CompletedTask;
        }

        protected override void OnAfter_OK(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart) {
            Log.ForContext<TravelportJsonAirSession>().Verbose("{Command} successfully completed. ", lastCommand);
        }

        /// <summary>
        /// A clean session returns true at once. A dirty one logs an error naming the current PNR
        /// and still returns true, so callers never see a failure here.
        /// </summary>
        protected override async Task<bool> OnClearDataAsync(DataContext context) {
            if (!IsDirty) return true;
            Log.ForContext<TravelportJsonAirSession>().Error("NotImplemented OnClearDataAsync called for PNR {}", CurrentPNR);
            return true;
        }

        /// <summary>
        /// A dry-run context returns a failed result carrying a message, before any backend work. A
        /// dirty session calls AaaEmptyAsync and reports success, really committed and
        /// same-committed. A clean session reports success with nothing committed.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnCommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct)
        {
            if (context.IsDryRun) {
                Log.ForContext<TravelportJsonAirSession>().Warning("Test mode. Cannot make OnCommitChangesAsync");
                return new GdsSession.GdsFunctionResult("Test mode. Cannot make OnCommitChangesAsync");
            }
            if (IsDirty) {
                bool isReallyCommitted = true;
                if (isReallyCommitted)
                    await AaaEmptyAsync(context).ConfigureAwait(false);
                return
                    new GdsSession.GdsFunctionResult(
                        isSuccess: isReallyCommitted,
                        reallyCommitted: isReallyCommitted,
                        isSameCommitted: isReallyCommitted, // нет информации был ли это повтор
                        actionRequired: false,
                        messages: null,
                        exceptions: null);
            }
            else
                return new GdsSession.GdsFunctionResult(true, false, false, false, null, null);
        }

		/// <summary>
		/// No remote call is made. Creation only logs at debug level and reports success.
		/// </summary>
		protected override Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct)
            {
            Log.ForContext<TravelportJsonAirSession>().Debug($"OnCreateSessionAsync");
			return Task.FromResult(true);
}

        /// <summary>
        /// Returns two fixed counters, for queues 1 and 7 of the requested PCC, each with
        /// int.MaxValue, without querying the backend.
        /// </summary>
        protected override async Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
        {
            var result = new[]
            {
                new GdsQueueInfoCounter(GdsEnum.TPJSONAir, pcc, 1, "Queue #1", int.MaxValue),
                new GdsQueueInfoCounter(GdsEnum.TPJSONAir, pcc, 7, "Queue #7", int.MaxValue),
            };
            return result;
        }

        protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct)
        {
            return await  GetBookingAsync(context, pnr, ct).ConfigureAwait(false);
        }
        /// <summary>
        /// A new AirGetBookingFunction is built for each call, and its ReservationResponseWrapper
        /// is returned typed as object.
        /// </summary>
        private async Task<object> GetBookingAsync(DataContext context, string pnr, CancellationToken ct)
        {
            AirGetBookingFunction func = new AirGetBookingFunction(this);
            ReservationResponseWrapper answer = await func.GetBookingAsync(context, pnr, ct).ConfigureAwait(false);
            return answer;
        }
        /// <summary>
        /// A null pnr selects the lookup by ticket number alone. Any non-null pnr, even an empty
        /// one, selects the PNR-plus-ticket lookup.
        /// </summary>
        public async Task<TicketListResponseWrapper> GetTicketAsync(DataContext context, string ticketNo, string pnr, CancellationToken ct)
        {
            if (pnr is null)
            {
                AirGetTicketFunction func = new AirGetTicketFunction(this);
                TicketListResponseWrapper response = await func.GetTicketAsync(context, ticketNo, ct).ConfigureAwait(false);
                return response;
            }
            else
            {
                AirGetTicketByPnrFunction func = new AirGetTicketByPnrFunction(this);
                TicketListResponseWrapper response = await func.GetTicketByPnrAsync(context, pnr, ticketNo, ct).ConfigureAwait(false);
                return response;
            }
        }
        /// <summary>
        /// Same null-pnr split as GetTicketAsync. Returning the FunctionResultEx value as
        /// EMDListResponseWrapper relies on a conversion between the two types.
        /// </summary>
        public async Task<EMDListResponseWrapper> FlxGetEmdImageAsync(DataContext context, string emdNumber, string pnr, CancellationToken cancellationToken)
        {
            if (pnr is null)
            {
                AirGetEmdFunction func = new AirGetEmdFunction(this);
                FunctionResultEx<EMDListResponseWrapper> result = await func.GetEmdAsync(context, emdNumber, cancellationToken).ConfigureAwait(false);
                return result;
            }
            
            AirGetEmdByPnrFunction funcByPnr = new AirGetEmdByPnrFunction(this);
            FunctionResultEx<EMDListResponseWrapper> resultByPnr = await funcByPnr.GetEmdByPnrAsync(context, pnr, emdNumber, cancellationToken).ConfigureAwait(false);
            return resultByPnr;
        }

        /// <summary>
        /// dateRange and allPnrs are accepted but not passed on. Only pcc, queueNumber and
        /// categoryNumber reach the queue-list request.
        /// </summary>
        protected override async Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, 
            bool allPnrs, CancellationToken ct)
        {
            AirQueueListFunction func = new AirQueueListFunction(this);
            // As of 25 Dec, 2024 GdsQueue does not support processing of non-vanilla categoryNumber values, nor date ranges
            var answer = await func.GetQueueListAsync(context, pcc, queueNumber, categoryNumber, ct).ConfigureAwait(false);
            // A missing answer gives null, not an empty array, so callers must tell "no response"
            // apart from "empty queue".
            if (answer is null || answer.Answer is null)
                return null;

            if (answer.ErrorResponse.IsNotNull())
            {
                // An error response with no error list throws. One with an empty list falls
                // through to normal parsing of the answer.
                List<Error> tpErrors = answer.ErrorResponse.Result?.Error ?? throw new ApplicationException($"ErrorResponse without Result.Error when requesting for Queue #{queueNumber} of PCC {pcc}");
                if (tpErrors?.Count > 0)
                {
                    // Exactly one error matching status 200, source "1G" and code "4484" is
                    // treated as an empty queue. Any other error set throws.
                    if (tpErrors.Count == 1 && tpErrors[0] is ErrorDetail tpErrorDetail
                        && tpErrorDetail.StatusCode == 200 && tpErrorDetail.SourceID == "1G" && tpErrorDetail.SourceCode == "4484")
                        return Array.Empty<GdsQueuePlacementId>();
                    throw new ApplicationException($"Error when requesting Queue #{queueNumber} of PCC {pcc}");
                }
            }

            AgencyQueueDetail tpAgencyQueue = answer.Answer.AgencyQueueResponse?.AgencyQueue 
                ?? throw new ApplicationException($"No AgencyQueueResponse.AgencyQueue for Queue #{queueNumber} of PCC {pcc}");
            List<Queue> tpQueue = tpAgencyQueue.Queue 
                ?? throw new ApplicationException($"No AgencyQueueResponse.Queue for Queue #{queueNumber} of PCC {pcc}");
            // The response must echo exactly one queue with the requested number and an ordinally
            // equal PCC. Asking for queue 7 of "AB12" and getting queue 1 back throws.
            if (tpQueue.Count != 1 || tpQueue[0].Value != queueNumber || tpQueue[0].PccOverride != pcc)
                throw new ApplicationException($"Exactly one AgencyQueueResponse.Queue array element expected for Queue #{queueNumber} of PCC {pcc}");
            List<QueueList> tpQueueList = tpAgencyQueue.QueueList 
                ?? throw new ApplicationException($"No AgencyQueueResponse.QueueList for Queue #{queueNumber} of PCC {pcc}");
            List<GdsQueuePlacementId> queuePlacementIdList = new List<GdsQueuePlacementId>();
            // Each locator becomes a placement id carrying the requested pcc, queue and category,
            // in response order. A single missing locator fails the whole call, and an empty
            // QueueList yields an empty array.
            foreach (QueueList tpQItem in tpQueueList)
            {
                string pq = tpQItem.Locator?.Value 
                    ?? throw new ApplicationException($"No AgencyQueueResponse.QueueList item Locator value in the Queue #{queueNumber} of PCC {pcc}");
                GdsQueuePlacementId gdsQPId =new GdsQueuePlacementId(pq, pcc, queueNumber, categoryNumber);
                queuePlacementIdList.Add(gdsQPId);
            }
            return queuePlacementIdList.ToArray();
        }
        #endregion
    }
}
