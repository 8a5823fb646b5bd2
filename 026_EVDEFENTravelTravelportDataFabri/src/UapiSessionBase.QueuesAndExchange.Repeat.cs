/*
 * Runs queue work and reads Travelport Universal API replies for a GDS session. Queue listing,
 * removal and moves go through a cryptic session, which PrepareCrypticSessionAsync must set up
 * before CrypticSession is read. Full queue listings are stored in the DataContext under keys
 * built from PCC, queue, category and date range. Removal and moves look in those stored listings
 * first, so they can act on the exact placements already found, and only query the GDS again when
 * nothing matches. The parse methods read a UniversalRecord and keep only the data tied to this
 * GDS's provider reservation for the given locator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase: GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        #region All sessions
        
        /// <summary>
        /// Removes one PNR from a queue and returns true if at least one cryptic removal succeeded.
        /// It returns false when there is no queue number, when a pending commit fails, or when no
        /// cryptic session can be made.
        /// </summary>
        protected override async Task<Boolean> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
        {
            if ( !descriptor.QueueNumber.HasValue ) return false;
            // Fills a missing office on the caller's descriptor object with the booking's creation
            // PCC, so the filters below compare against that office.
            if ( String.IsNullOrWhiteSpace(descriptor.OfficeId) ) descriptor.OfficeId = book?.CreationPcc;
            // Pending changes are committed and reread before the cryptic work starts; a failed
            // commit ends the call with false.
            if ( IsDirty )
            {
                var commitResult = await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
                if ( !commitResult.OK ) return false;
            }
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession != null )
            {
                // A trusted descriptor, or one that has both a category and a date range, is
                // removed directly without looking up placements first.
                if ( descriptor.TrustedDescription || (descriptor.CategoryNumber.HasValue && !String.IsNullOrWhiteSpace(descriptor.DateRange)) )
                    return await CrypticSession.RemoveFromQueueAsync(context, descriptor, ct).ConfigureAwait(false);

                // Looks for matching placements in listings already stored in the context; this
                // never returns null, only an empty array when nothing matches.
                var ourPnrsIncludes = FindTravelportGetPnrsInQueueResult(context,
                        descriptor.OfficeId, descriptor.QueueNumber.Value,
                        descriptor.CategoryNumber, descriptor.DateRange,
                        descriptor.Pnr);

                if ( ourPnrsIncludes == null || ourPnrsIncludes.Length == 0 )
                {
                    if ( book != null )
                    {
                        // Uses the booking's current queues, matched on office (when one is
                        // known), queue number and category (when one is given).
                        ourPnrsIncludes = (await GetCurrentQueuesAsync(context, book, ct)
                                .ConfigureAwait(false))?
                            .Where(x => (String.IsNullOrWhiteSpace(descriptor.OfficeId) || x.OfficeId == descriptor.OfficeId)
                                    && x.QueueNumber == descriptor.QueueNumber
                                    && (!descriptor.CategoryNumber.HasValue || descriptor.CategoryNumber == x.CategoryNumber))
                            .ToArray();
                    }

                    // Runs only when GetCurrentQueuesAsync returned null; an empty array from it
                    // or from the lookup above is kept as it is.
                    if ( ourPnrsIncludes == null )
                    {
                        // As a last resort, a full listing of the queue is taken from the cryptic
                        // session and narrowed to this PNR and office.
                        ourPnrsIncludes = (await CrypticSession.GetPnrsInQueueAsync(context,
                                        descriptor.OfficeId, descriptor.QueueNumber.Value,
                                        descriptor.CategoryNumber, descriptor.DateRange,
                                        true, ct)
                                .ConfigureAwait(false))?
                            .Where(d => (String.IsNullOrWhiteSpace(descriptor.OfficeId) || d.OfficeId == descriptor.OfficeId)
                                     && d.Pnr == descriptor.Pnr)
                            .ToArray();
                    }
                }

                var result = false;
                if ( ourPnrsIncludes != null )
                {
                    foreach ( var d in ourPnrsIncludes )
                    {
                        // The non-short-circuit |= tries every placement, so one failed removal
                        // does not stop the others, and any success makes the result true.
                        result |= await CrypticSession.RemoveFromQueueAsync(context, d, ct).ConfigureAwait(false);
                    }
                }

                return result;
            }
            return false;
        }

        /// <summary>
        /// Lists PNR placements on a queue. When no category is given, or for a non-Apollo GDS with
        /// no date range, it reads per-category counts first and lists only the non-empty
        /// categories and ranges. Otherwise it makes a single listing call.
        /// </summary>
        protected override async Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, String pcc, Int32 queueNumber, Int32? categoryNumber, String dateRange, Boolean allPnrs, CancellationToken ct)
        {
            // -1 stands for "no category filter"; it is used only in the category loop below.
            var catNo = categoryNumber ?? -1;
            // A range given as "D3" becomes "3", so drNo is 3; an empty range gives -1.
            // Int32.Parse throws on any other non-numeric text.
            if ( dateRange?.StartsWith("D") ?? false ) dateRange = dateRange.Substring(1);
            var drNo = String.IsNullOrWhiteSpace(dateRange) ? -1 : Int32.Parse(dateRange);

            GdsQueueCategoryInfoCounter[] queueCategories = null;
            // && binds tighter than ||, so counts are read when the category is missing, or when
            // the GDS is not Apollo and no date range is given.
            if ( !categoryNumber.HasValue || this.GDSType != GdsEnum.Apollo && String.IsNullOrWhiteSpace(dateRange) )
            {
                await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
                if ( CrypticSession != null )
                {
                    queueCategories = await CrypticSession.GetQueueCountsAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
                }
            }

            var result = new List<GdsQueuePlacementId>();

            var func = new GdsQueueListFunction(this);
            if ( queueCategories == null || queueCategories.Length == 0 )
            {
                // Without counts, one listing call is made with the plain range number (for
                // example "3", with no D prefix), or null when no range was given.
                var ids = await func.GetPnrsAsync(context, pcc, queueNumber, categoryNumber, drNo >= 0 ? drNo.ToString() : null, allPnrs, ct).ConfigureAwait(false);
                if ( ids?.Length > 0 )
                    result.AddRange(ids);
            }
            else
            {
                foreach ( var categoryInfo in queueCategories )
                {
                    // Skips categories that differ from the requested one. A category with no
                    // number is never skipped here.
                    if ( categoryInfo.Number != null && catNo >= 0 && !(categoryInfo.Number == catNo) ) continue;

                    if ( categoryInfo.DateRanges?.Length > 0 )
                    {
                        foreach ( var rangeInfo in categoryInfo.DateRanges )
                        {
                            // Ranges with no PNRs are skipped, so no listing call is made for
                            // them.
                            if ( !(rangeInfo.Count > 0) ) continue;
                            // With a requested range of 1 or more, only the count entry named like
                            // "D3" is read. A range of 0 or none reads every range.
                            if ( drNo >= 1 && rangeInfo.Name != $"D{drNo}") continue;

                            try
                            {
                                var ids = await func.GetPnrsAsync(context, pcc, queueNumber, categoryInfo.Number, rangeInfo.Name, allPnrs, ct).ConfigureAwait(false);
                                if ( ids?.Length > 0 )
                                {
                                    result.AddRange(ids);

                                    // When only one PNR is wanted, the first non-empty range ends
                                    // the range loop; the check at the end of the category loop
                                    // then ends the outer loop as well.
                                    if ( !allPnrs ) break;
                                }
                            }
                            catch ( Exception e )
                            {
                                // A failure in one range is logged and the loop moves on to the
                                // next range. Calls made for categories without ranges are outside
                                // this try, so their exceptions propagate.
                                _logger.Error(e, "OnGetPnrsInQueueAsync from {QueueNumber}:{CategoryNumber}:{RangeName}", queueNumber, categoryInfo.Number, rangeInfo.Name);
                            }
                        }
                    }
                    else
                    {
                        if ( !(categoryInfo.Count > 0) ) continue;

                        var ids = await func.GetPnrsAsync(context, pcc, queueNumber, categoryInfo.Number, null, allPnrs, ct).ConfigureAwait(false);
                        if ( ids?.Length > 0 )
                        {
                            result.AddRange(ids);
                        }
                    }
                    if ( !allPnrs && result.Count > 0 ) break;
                }
            }

            var r = result.ToArray();
            // Only full listings are stored, keyed by the arguments as received, with the date
            // range already stripped of its D prefix. These are the entries that the removal and
            // move lookups search.
            if ( allPnrs ) SaveTravelportGetPnrsInQueueResult(context, pcc, queueNumber, categoryNumber, dateRange, r);
            return r;
        }
        
        
        /// <summary>
        /// Moves the PNR to a different queue.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnMoveFromQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, CancellationToken ct)
        {
            // The source needs both an office and a queue number, and every target needs a queue
            // number. Each missing value returns an error result before any session is prepared.
            if ( String.IsNullOrWhiteSpace(fromQueue.OfficeId) ) return new GdsFunctionResult("No PCC for source queue.");
            if ( !fromQueue.QueueNumber.HasValue ) return new GdsFunctionResult("No queue number for source queue.");
            if ( toQueues.Any(d => !d.QueueNumber.HasValue) ) return new GdsFunctionResult("No queue number for target queue.");

            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession != null )
            {
                var removed = false;
                // Outside Amadeus, a source without both a category and a date range is resolved
                // to concrete placements first. Otherwise the source descriptor is removed as
                // given.
                if ( this.GDSType != GdsEnum.Amadeus && (!fromQueue.CategoryNumber.HasValue || String.IsNullOrWhiteSpace(fromQueue.DateRange)) )
                {
                    // Looks in stored listings first; if that finds nothing, it falls back to a
                    // full cryptic listing filtered by PNR only.
                    var ourPnrsIncludes = FindTravelportGetPnrsInQueueResult(context,
                        fromQueue.OfficeId, fromQueue.QueueNumber.Value,
                        fromQueue.CategoryNumber, fromQueue.DateRange,
                        fromQueue.Pnr);

                    if ( ourPnrsIncludes == null || ourPnrsIncludes.Length == 0 )
                    {
                        ourPnrsIncludes = (await CrypticSession.GetPnrsInQueueAsync(context,
                                    fromQueue.OfficeId, fromQueue.QueueNumber.Value,
                                    fromQueue.CategoryNumber, fromQueue.DateRange,
                                    true, ct)
                                .ConfigureAwait(false))?
                            .Where(d => d.Pnr == fromQueue.Pnr)
                            .ToArray();
                    }

                    // When no placement is found, this returns a result with a message that the
                    // PNR is not on the queue, and nothing is placed.
                    if ( ourPnrsIncludes == null || ourPnrsIncludes.Length == 0 ) return
                        new GdsFunctionResult(true, false, false, false,
                            new[] { $"PNR {fromQueue.Pnr} is not on the queue {fromQueue.QueueNumber}." }, (Exception[])null);
                    
                    foreach ( var d in ourPnrsIncludes )
                    {
                        removed |= await CrypticSession.RemoveFromQueueAsync(context, d, ct).ConfigureAwait(false);
                    }
                }
                else
                    removed = await CrypticSession.RemoveFromQueueAsync(context, fromQueue, ct).ConfigureAwait(false);
                
                // The session's last command error is appended to the message to give the GDS
                // reason.
                if ( !removed ) return new GdsFunctionResult(
                    $"Cannot remove PNR {fromQueue.Pnr} from the queue {fromQueue.QueueNumber}.\n{LastCommandError}");

                var func = new GdsQueuePlaceFunction(this);
                // Placement of the session's Record on all targets runs only after a successful
                // removal, so a failure here leaves the PNR already removed from the source queue.
                if ( !await func.PlaceToQueueAsync(context, Record, toQueues, ct).ConfigureAwait(false) ) return new GdsFunctionResult(
                    $"Cannot place to {PluralStrings.GetPluralString("en", "queue", toQueues.Length)}: {String.Join(", ", toQueues.Select(x => x.ToString()))}.\n{LastCommandError}");

                return new GdsFunctionResult(GdsActionEndEnum.Bypass, true);
            }
            return new GdsFunctionResult("Cannot create cryptic session.");
        }
        
        /// <summary>
        /// Each queue query below prepares the cryptic session and returns null when none can be
        /// made.
        /// </summary>
        protected override async Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, String pcc, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession == null ) return null;
            return await CrypticSession.GetAllQueuesAsync(context, pcc, ct).ConfigureAwait(false);
        }

        protected override async Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(DataContext context, String pcc, Int32 queueNumber, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession == null ) return null;
            return await CrypticSession.GetQueueCategoriesAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
        }

        protected override async Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, String pcc, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession == null ) return null;
            return await CrypticSession.GetAllQueuesCountsAsync(context, pcc, ct).ConfigureAwait(false);
        }

        protected override async Task<GdsQueueCategoryInfoCounter[]> OnGetQueueCategoriesCountsAsync(DataContext context, String pcc, Int32 queueNumber, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession == null ) return null;
            // Uses the same per-category count call that OnGetPnrsInQueueAsync uses to choose
            // which categories to list.
            return await CrypticSession.GetQueueCountsAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Tells callers that this session accepts a category when listing PNRs in a queue.
        /// </summary>
        public override Boolean SupportGetPnrsWithQueueCategory => true;
        
        /// <summary>
        /// Queue history is not available here, so this returns a finished task whose result is
        /// null.
        /// </summary>
        protected override Task<GdsQueueHistoryItem[]> OnGetQueueingHistoryAsync(DataContext context, String pnr, DateTime pnrCreationDate,
            CancellationToken ct)
        {
            return Task.FromResult((GdsQueueHistoryItem[])null);
        }

        /// <summary>
        /// Returns null whatever reply it is given.
        /// </summary>
        public override GdsQueueHistoryItem[] ParseQueueingHistory(Object bookReply)
        {
            return null;
        }
        

        #endregion

        
        #region GDS specific implementations

        /// <summary>
        /// Saves the result of the GetPnrsInQueue for one queue.
        /// </summary>
        /// <param name="context">An information of the user that did the query.</param>
        /// <param name="pcc">A queue pseudo city code.</param>
        /// <param name="queueNumber">A queue number.</param>
        /// <param name="categoryNumber">A queue category number.</param>
        /// <param name="dateRange">A queue data range.</param>
        /// <param name="result">Queried result.</param>
        protected void SaveTravelportGetPnrsInQueueResult(DataContext context, String pcc, Int32 queueNumber, Int32? categoryNumber, String dateRange, GdsQueuePlacementId[] result)
        {
            // A null category or range shows up as an empty part of the key. For example, PCC X1
            // and queue 5 with neither give "TravelportGetPnrsInQueueResult:X1:5::". Saving the
            // same key again overwrites the earlier listing.
            context[$"TravelportGetPnrsInQueueResult:{pcc}:{queueNumber}:{categoryNumber}:{dateRange}"] = result;
        }

        /// <summary>
        /// Returns the list of the queued PNRs.
        /// </summary>
        /// <param name="context">An information of the user that did the query.</param>
        /// <param name="pcc">A queue pseudo city code.</param>
        /// <param name="queueNumber">A queue number.</param>
        /// <param name="categoryNumber">A queue category number.</param>
        /// <param name="dateRange">A queue data range.</param>
        /// <param name="pnr">A record locator to look for.</param>
        /// <returns>Array of all found queues.</returns>
        private GdsQueuePlacementId[] FindTravelportGetPnrsInQueueResult(DataContext context, String pcc, Int32 queueNumber, Int32? categoryNumber, String dateRange, String pnr)
        {
            var result = new List<GdsQueuePlacementId>();
            // Scans every GdsQueuePlacementId array in the context, not only the one stored under
            // this query's key. Office, PNR and queue must match exactly; category and date range
            // are compared only when they are given.
            foreach ( var ids in context.GetObjects<GdsQueuePlacementId[]>(false) )
            {
                foreach ( var id in ids )
                {
                    if ( id.OfficeId == pcc
                        && id.Pnr == pnr
                        && id.QueueNumber == queueNumber
                        && (categoryNumber == null || categoryNumber == id.CategoryNumber)
                        && (String.IsNullOrEmpty(dateRange) || dateRange == id.DateRange) ) result.Add(id);
                }
            }
            return result.ToArray();
        }
        
        /// <summary>
        /// The cryptic session is prepared and then used to load the PNR.
        /// </summary>
        protected override async Task<Boolean> OnLoadPnrIntoAaaAsync(DataContext context, String pnr, String pcc, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            return await CrypticSession.LoadBookingAsync(context, pnr, false, ct: ct).ConfigureAwait(false);
        }

        protected override async Task<String[]> OnCustomCommandAsync(DataContext context, String command, GdsFunctionTypeEnum functionType, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            // Without a session token, returns a two-line reply: a fixed message and the last
            // command error.
            if ( CrypticSession?.Token == null )
                return new[] {"Cannot create cryptic session", LastCommandError};
            // The COMP and SELECTED function types pass true as the third argument of the custom
            // command call.
            return await CrypticSession.CustomCommandAsync(context, command, functionType == GdsFunctionTypeEnum.COMP || functionType == GdsFunctionTypeEnum.SELECTED, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The cryptic retrieve command is an asterisk followed by the locator, for example
        /// "*ABC123".
        /// </summary>
        protected override String GetPnrLoadCrypticCommand(String pnr) => "*" + pnr;
        
        /// <summary>
        /// Masks are cleared even when the ignore fails; the result reports only whether the ignore
        /// succeeded.
        /// </summary>
        protected override async Task<Boolean> OnDropCreatedMaskAsync(DataContext context, GdsBooking book, IGdsPricing valuation, CancellationToken ct)
        {
            var ignoreResult = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
            CreatedMasks?.Clear();
            return ignoreResult.OK;
        }


        /// <summary>
        /// Fare basis brands are never offered, and the lookup below returns null.
        /// </summary>
        protected override Boolean CanGetFareBasisBrand(BrandIdentityTypeEnum brandIdentityType) => false;

        protected override Task<GdsFareBasisBrand[]> OnGetFareBasisBrandsAsync(DataContext context, String carrierCode, String fromLocation, String toLocation, DateTime? ticketDate, DateTime departureDate, Boolean reverseLocations, String fareBaseCode, String bookingClass, BrandIdentityTypeEnum brandIdentityType,
            GdsFareRuleModifiers modifiers, CancellationToken ct)
        {
            return Task.FromResult((GdsFareBasisBrand[]) null);
        }
        
        /// <summary>
        /// Builds one descriptor per air segment in reservations that reference the provider
        /// reservation with this GDS's code and the given locator. A reply that is not a
        /// UniversalRecord, or has no matching reservation, gives an empty array.
        /// </summary>
        public override FlightSegmentDescriptor[] ParseFlightSegmentDescriptors(DataContext context, String pnr, DateTime bookDate, Object response)
        {
            var universalRecord = response as UniversalRecord;
            var result = new List<FlightSegmentDescriptor>();
            if ( universalRecord?.Items != null )
            {
                var providerInfo = universalRecord.ProviderReservationInfo.FirstOrDefault(pri => pri.ProviderCode == GDSType.ToCode() && pri.LocatorCode == pnr);
                if ( providerInfo != null )
                {
                    foreach ( var air in universalRecord.Items
                            .Where(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key))
                            .ToArray() )
                    {
                        if ( air.AirSegment != null )
                        {
                            foreach ( var seg in air.AirSegment )
                            {
                                // Prefers the provider segment order over the travel order.
                                // Int32.Parse throws if both are null or not numeric.
                                var travelOrder = Int32.Parse(seg.ProviderSegmentOrder ?? seg.TravelOrder);
                                var from = seg.Origin;
                                var to = seg.Destination;
                                // Amadeus prefers the departure time in the flight details, and
                                // other GDSs prefer the segment's own departure time; each falls
                                // back to the other.
                                var departure = this.GDSType != GdsEnum.Amadeus
                                    ? (seg.DepartureTime ?? seg.FlightDetails?.FirstOrDefault()?.DepartureTime) 
                                    : (seg.FlightDetails?.FirstOrDefault()?.DepartureTime ?? seg.DepartureTime);
                                // The clock time is kept without its offset. A departure that is
                                // missing or cannot be read becomes DateTime.MinValue.
                                var date = TravelportDataHelper.GetDateTimeOffset(departure)?.DateTime ?? DateTime.MinValue;
                                var flightCompany = seg.Carrier;
                                var flightClass = TravelportDataHelper.GetCabinClass(seg.CabinClass, this.GDSType);
                                var flightNumber = seg.FlightNumber;
                                var group = seg.Group;
                                // A marriage group that is not marked as specified is passed on as
                                // -1.
                                var marriageGroup = seg.MarriageGroupSpecified ? seg.MarriageGroup : (Int32?)null;
                                result.Add(new FlightSegmentDescriptor(from, to, flightCompany, flightNumber, date, group, marriageGroup ?? -1, flightClass, travelOrder));
                            }
                        }
                    }
                }
            }

            return result.ToArray();
        }
        
        /// <summary>
        /// Gathers ticket numbers from reservations that reference the matching provider
        /// reservation. Distinct drops numbers that appear in more than one reservation, and an
        /// unmatched reply gives an empty array.
        /// </summary>
        public override String[] ParseAllTicketNumbers(DataContext context, String pnr, Object response)
        {
            var universalRecord = response as UniversalRecord;
            var result = new List<String>();
            var providerInfo = universalRecord?.ProviderReservationInfo?.FirstOrDefault(pri => pri.ProviderCode == GDSType.ToCode() && pri.LocatorCode == pnr);
            if ( providerInfo != null )
            {
                foreach ( var air in universalRecord.Items
                        .Where(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key))
                        .ToArray() )
                {
                    if ( air.DocumentInfo?.TicketInfo != null )
                    {
                        foreach ( var ticketInfo in air.DocumentInfo.TicketInfo )
                        {
                            result.Add(ticketInfo.Number);
                        }
                    }
                }
            }
            
            return result.Distinct().ToArray();
        }
        #endregion 
    }


}
