/*
 * Connects a Telvonia NDC service to the generic GDS backend base. It has the same configuration
 * handling as the Flx backend but its own booking and ticket reads. A booking is looked up by a
 * composite key made of the PNR, NDC order id and order owner, and the session's response goes to
 * NdcProcessItineraryReadAsync. A ticket is refreshed indirectly: the backend clears any cached
 * copy from the DataContext, re-reads the whole booking with memory caching forced on, and then
 * picks the refreshed ticket back out of the context by its lock id. Caller hints are restored
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using GdsEnum = BrivoLio.GdsEnum;

namespace EVDEFEN.Travel.Telvonia.DataFabric
{
    using Gds;
    using SoapWebServices.Telvonia.Ndc;

    public class TelvoniaNdcBackend : GdsBackendBase
    {
		/// <summary>
		/// The local GdsEnum value is cast to the base library's GdsEnum, so both must agree on the
		/// TelvoniaNdc value.
		/// </summary>
		public TelvoniaNdcBackend():base((BrivoLio.GdsEnum)GdsEnum.NDCTelvonia)
        {
        }

        /// <summary>
        /// Each read returns a new empty array, so no error strings are listed for either case.
        /// </summary>
        protected override string[] RepeatGetTicketInAnotherPccErrors => new string[0];

        protected override string[] RepeatGetTicketFromSplittedBookingErrors => new string[0];

        public string NdcVersion { get; private set; }
        public string FlxVersion { get; private set; }
        public string TelvoniaTZ { get; private set; }
        public string HomePlace { get; private set; }

        /// <summary>
        /// Returns false for every object type.
        /// </summary>
        public override bool CanSearch(Type objectType)
        {
            return false;
        }

        public override long GetCount(Type instanceType, List<BackendParameter> searchParameters, DataContext context)
        {
            throw new NotImplementedException();
        }

        public override bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
        {
            throw new NotImplementedException();
        }

		public override Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
		{
			throw new NotImplementedException();
		}

		public override string OnGetHomePlaceCode(string pcc)
        {
            return null;
        }

        /// <summary>
        /// The lookup key is built as PNR, then "|" plus order id, then "|" plus owner. For
        /// example, PNR "ABC123", order id "ORD1" and owner "XY" give "ABC123|ORD1|XY". An owner
        /// with no order id is ignored and only "ABC123" is sent.
        /// </summary>
        protected override async Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book, GdsSession gdsSession, CancellationToken ct, GdsBookingPartEnum requestRead = GdsBookingPartEnum.Any)
        {
            var session = (TelvoniaNdcSession)gdsSession;
            var pnr = book.PNR;
            var ndcOrderId = book.NdcOrderId;
            if (!string.IsNullOrWhiteSpace(ndcOrderId))
            {
                pnr += "|" + ndcOrderId;
                var ownerId = book.NdcOrderOwner;
                if (!string.IsNullOrWhiteSpace(ownerId))
                    pnr += "|" + ownerId;
            }
			// requestRead is not forwarded. The whole booking (Any) is always requested.
			var response = await session.GetBookByPnrAsync(context, pnr, ct, GdsBookingPartEnum.Any);
            if(response == null)
            {
                // When the session returns null, its last analysed error text is used. If that
                // text is blank, a fixed message stands in, so the result always carries some
                // text.
                string errMsg = !string.IsNullOrWhiteSpace(session.LastAnalyzedError.ErrorMsg) ? session.LastAnalyzedError.ErrorMsg : "GetBookByPnrAsync returned NULL without any details in LastAnalyzedError"; 
                return new FillDataResult(true, errMsg);
            }
			return await session.NdcProcessItineraryReadAsync(context, response, book, ct).ConfigureAwait(false);
        }

        protected override async Task<FillDataResult> OnFillTicketAsync(DataContext context, GdsTicket ticket, GdsSession session, CancellationToken ct)
        {
            // The as-cast is checked at once, so a wrong session type fails here with a clear
            // message instead of later with a null reference.
            var ndcSession = session as TelvoniaNdcSession;
            if (ndcSession is null)
                throw new InvalidOperationException("OnFillTicketAsync parameter session expected to be of type TelvoniaNdcSession");
            var ticketNo = ticket.TicketNo;
            // The same key is used twice: to evict the old ticket before the booking re-read, and
            // to find the refreshed ticket afterwards.
            var cacheKey = ObjectFabric.GetLockId(ticket.FullId);
            var savedLastSuccessSyncTime = ticket.LastSuccessSyncTime;
            var inOrderViewRSProcessing = context.HasToken("InNDC1FOrderViewRSProcessingToken", false);

            // The shortcut returns the ticket unchanged only when it was synced after this context
            // was created, and either the context cache is enabled or the order-view processing
            // token is set. For example, a ticket synced at 10:05 in a context created at 10:00 is
            // returned as is. One synced at 09:55 goes on to the re-read.
            if (savedLastSuccessSyncTime > context.CreatedUtc) // this check could speed up fill process many times (no needs to read pnr from gds as it was read in context already)
                if (!context.DataContextCacheDisabled() || inOrderViewRSProcessing)
                    return new FillDataResult(ticket);
            var pnr = ticket.PNR;
            // The refresh works only through the booking, so a ticket without a PNR cannot be
            // re-read.
            if (string.IsNullOrWhiteSpace(pnr)) return new FillDataResult(true, "Reading GdsTicket from NDC apart of GdsBooking isn't supported yet");
            // The caller's hints are saved so that the finally block can restore them on every
            // path, including the early returns and exceptions inside the try.
            var savedBackendHints = context.BackendHints;
            var savedCacheHints = context.CacheUse;
            try
            {
                // Memory caching is forced on for the re-read, because the lookup by cacheKey
                // after the finally block expects the refreshed ticket to be in the context.
                context.BackendHints &= ~BackendHintEnum.DoNotUseMemoryCache;
                context.CacheUse |= CacheUseHint.AllowGetFromMemoryCache | CacheUseHint.AllowPutIntoMemoryCache | CacheUseHint.RemoveFromMemoryCacheOnDispose;
                // The ticket is looked up and removed by ticket.FullId, so that re-reading the booking
                // does not return an outdated ticket from memory cache.
                var maybeTicketCached = context.GetObject(cacheKey, false);
                // The stale ticket is evicted first, so that the later lookup does not just return
                // the old object. If eviction fails, the method stops with an error before reading
                // the booking.
                if (maybeTicketCached is GdsTicket existingContextTicket)
                    if (!context.Remove(existingContextTicket))
                        return new FillDataResult(true, "Can't remove ticket " + ticketNo + " from context before re-reding from GDS");
                // The booking is read for the backend's own GDS type, using the ticket's PNR and
                // PCC.
                var book = await GdsBooking.GetBookingAsync(context, GdsType, pnr, null, false, ct, ticket.PCC);
                if (book == null) return new FillDataResult(true, "Can't re-read NDC booking " + pnr + " to update ticket for OnFillTicketAsync");
            }
            finally
            {
                context.BackendHints = savedBackendHints;
                context.CacheUse = savedCacheHints;
            }
            // This runs after the hints are restored and uses the same cacheKey. Anything that is
            // not a GdsTicket, including null, is reported as an error.
            if (!(context.GetObject(cacheKey, false) is GdsTicket newTicketObject))
                return new FillDataResult(true, "Can't find from DataContext updated ticket " + ticketNo + " after re-reading NDC booking " + pnr);
            return new FillDataResult(newTicketObject);
        }

        protected override Task<FillDataResult> OnFillCarrierAsync(DataContext context, Carrier carrier, CancellationToken ct)
        {
			return Task.FromResult(new FillDataResult(false, "Not implemented"));
		}

        protected override Task<FillDataResult> OnFillEmdAsync(DataContext context, GdsEmd emd, GdsSession session, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

		protected override Task<FillDataResult> OnFillGdsFareRuleAsync(DataContext context, EVDEFEN.Travel.FareRule.GdsFareRule gdsFareRule, EVDEFEN.Travel.FareRule.GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
        {
            return Task.FromResult(new FillDataResult(false, "Not implemented"));
        }
		protected override Task<FillDataResult> OnFillGdsPlaceAsync(DataContext context, GdsPlace gdsPlace, CancellationToken ct)
        {
            return Task.FromResult(new FillDataResult(false, "Not implemented"));
        }

        protected override GdsAircraft OnGetAircraft(DataContext context, string airEquipType)
        {
            throw new NotImplementedException();
        }

        protected override Task<GdsAircraft> OnGetAircraftAsync(DataContext context, string airEquipType, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        protected override GdsConfiguration OnGetConfiguration()
        {
            // Built from the IPCC set in OnInitSettings.
            return new TelvoniaNdcConfiguration(IPCC);
        }

        protected override void OnInitSettings(BackendConfiguration configuration)
        {
            // Null and any other configuration type both give null here, and both throw.
            var config = configuration as TelvoniaNdcBackendConfiguration;
            if (config == null)
                throw new ApplicationException("TelvoniaNdcBackend is not configured");
            IPCC = config.PCC; 
            NdcVersion = config.NdcVersion;
            FlxVersion = config.FlxVersion;
            TelvoniaTZ = config.TelvoniaTZ;
        }

        /// <summary>
        /// Returns true for any object without writing anything. The async form below does the
        /// same.
        /// </summary>
        protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
        {
            return true;
        }

		protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context, CancellationToken ct)
		{
			return Task.FromResult(true);
		}

		protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context)
        {
            throw new NotImplementedException();
        }

        protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            throw new NotImplementedException();
        }

		protected override Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
		{
			throw new NotImplementedException();
		}

		protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            throw new NotImplementedException();
        }

		protected override Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
		{
			throw new NotImplementedException();
		}
	}
}
