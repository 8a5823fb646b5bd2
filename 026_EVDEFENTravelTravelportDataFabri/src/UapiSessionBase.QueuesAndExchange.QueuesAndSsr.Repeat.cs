/*
 * Handles SSR writing and queue work for the session. SSR requests become pending SsrOperation
 * entries that the action-end processing applies. Queue placement goes through
 * GdsQueuePlaceFunction, and listing goes through GdsQueueListFunction. Removal, moves, counts and
 * commands go through the cryptic session that PrepareCrypticSessionAsync sets up. Complete queue
 * listings are stored in the DataContext, and the removal and move paths search them before asking
 * the cryptic session again. Placement commits pending changes first, and removal commits them
 * when the session is dirty. Queue history and fare-basis brands return null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq.Experimental;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Serilog;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using webservices.travelport;
using Cache = System.Collections.Concurrent.ConcurrentDictionary<string, (System.DateTime Timestamp, string Data)>;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        /// <summary>
        /// Builds one SsrOperation per traveler-name reference, or a single one with no tattoo when
        /// none applies, and appends them to Operations. InternalProcessActionEndAsync then applies
        /// them according to actionEnd. WrittenText joins the SSR texts with newlines, so entries
        /// "A" and "B" give "A\nB".
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, WriteSsrData[] ssrData, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            // Rejects the call when InUapiSession is set, before any operation is queued.
            if (InUapiSession)
            {
                throw new NotSupportedException("Writing of SSR does not implemented for uAPI session.");
            }

            // A fresh session may have no Operations list yet; creating it here lets the loop
            // append.
            if (Operations == null) Operations = new List<TravelportOperationBase>();
            foreach (var data in ssrData)
            {
                // Tracks whether any reference produced an operation, so a request with no
                // references, or only non-name ones, still yields one operation.
                var added = false;
                if (data.References?.Length > 0)
                {
                    foreach (var reference in data.References)
                    {
                        // Only TravelerName references supply the tattoo passed to SsrOperation;
                        // other reference types are skipped.
                        if (reference.RefType != GdsReferenceTypeEnum.TravelerName) continue;
                        Operations.Add(new SsrOperation(data.CarrierCode, data.SsrType, data.SsrText, reference.Tattoo));
                        added = true;
                    }
                }

                if (!added) Operations.Add(new SsrOperation(data.CarrierCode, data.SsrType, data.SsrText, null));
            }

            // The result comes from the action-end processing, and its WrittenText is then
            // replaced with the SSR texts.
            var result = await InternalProcessActionEndAsync(context, book, actionEnd, 0, ct).ConfigureAwait(false);
            result.WrittenText = string.Join("\n", ssrData.Select(x => x.SsrText));
            return result;
        }


        /// <summary>
        /// Commits first and returns false if that fails, so that Record is what gets placed. It
        /// then places Record on every placement id and rereads the booking. The result is true
        /// only when both placement and reread succeed.
        /// </summary>
        protected override async Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
        {
            var commitResult = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);
            if (!commitResult.OK) return false;

            var func = new Function.GdsQueuePlaceFunction(this);
            var placeResult = await func.PlaceToQueueAsync(context, Record, placementIds, ct).ConfigureAwait(false);

            // The reread runs even when placement failed, so the book reflects the host either
            // way.
            var rereadResult = await OnReReadAsync(context, book, ct).ConfigureAwait(false);

            return placeResult && rereadResult.OK;
        }

        protected override async Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
        {
            // A queue number is required. A missing office is taken from the book's CreationPcc
            // and written back into the caller's descriptor; it stays empty when book is null.
            if (descriptor.QueueNumber == null) return false;
            if (string.IsNullOrWhiteSpace(descriptor.OfficeId)) descriptor.OfficeId = book?.CreationPcc;

            // Uncommitted changes are committed and reread before touching queues, and a failed
            // commit aborts with false.
            if (IsDirty)
            {
                var commitResult = await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
                if (!commitResult.OK) return false;
            }

            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);

            if (CrypticSession != null)
            {
                // && binds tighter than ||, so a trusted descriptor, or one with both category and
                // date range, goes straight to the cryptic session.
                if (descriptor.TrustedDescription || descriptor.CategoryNumber != null && !string.IsNullOrWhiteSpace(descriptor.DateRange))
                    return await CrypticSession.RemoveFromQueueAsync(context, descriptor, ct).ConfigureAwait(false);

                // Otherwise the exact queue entries are looked up, first among the listings saved
                // in the context.
                var ourPnrsIncludes = FindTravelportGetPnrsInQueueResult(context, descriptor.OfficeId, descriptor.QueueNumber.Value,
                    descriptor.CategoryNumber, descriptor.DateRange, descriptor.Pnr);

                if (ourPnrsIncludes == null || ourPnrsIncludes.Length == 0)
                {
                    // Next, the book's own current queues are filtered by office (when given),
                    // queue number and category (when given); this filter does not compare Pnr.
                    if (book != null)
                    {
                        ourPnrsIncludes = (await GetCurrentQueuesAsync(context, book, ct).ConfigureAwait(false))?.Where(x => (
                                string.IsNullOrWhiteSpace(descriptor.OfficeId) || x.OfficeId == descriptor.OfficeId) &&
                            x.QueueNumber == descriptor.QueueNumber &&
                            (!descriptor.CategoryNumber.HasValue || descriptor.CategoryNumber == x.CategoryNumber)).ToArray();
                    }

                    // A fresh full listing filtered by office and PNR is used only when the book
                    // step produced null. An empty array from that step does not lead here.
                    if (ourPnrsIncludes == null)
                    {
                        ourPnrsIncludes = (await CrypticSession.GetPnrsInQueueAsync(context, descriptor.OfficeId, descriptor.QueueNumber.Value,
                            descriptor.CategoryNumber, descriptor.DateRange, true, ct).ConfigureAwait(false))?.Where(d =>
                            (string.IsNullOrWhiteSpace(descriptor.OfficeId) || d.OfficeId == descriptor.OfficeId )
                            && d.Pnr == descriptor.Pnr).ToArray();
                    }
                }

                // Every matched entry is removed, and the result is true if any removal succeeded;
                // for example, false and true give true. No matches give false.
                var result = false;
                if (ourPnrsIncludes != null)
                {
                    foreach (var d in ourPnrsIncludes)
                    {
                        result |= await CrypticSession.RemoveFromQueueAsync(context, d, ct).ConfigureAwait(false);
                    }
                }

                return result;
            }

            // Reached only when no cryptic session could be prepared.
            return false;
        }

        protected override async Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
        {
            // -1 means "no category filter" in the comparisons below.
            var catNo = categoryNumber ?? -1;

            // Accepts "D2" or "2" alike. int.Parse turns the remainder into drNo, which is -1 when
            // the range is empty, and a non-numeric remainder throws.
            if (dateRange?.StartsWith("D") == true) dateRange = dateRange.Substring(1);
            var drNo = string.IsNullOrWhiteSpace(dateRange) ? -1 : int.Parse(dateRange);

            GdsQueueCategoryInfoCounter[] queueCategories = null;
            // Per-category counts are fetched when no category is given, or when no date range is
            // given and the GDS is not Apollo. Otherwise the listing is requested directly.
            if (!categoryNumber.HasValue || (GDSType != GdsEnum.Apollo && string.IsNullOrWhiteSpace(dateRange)))
            {
                await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
                if (CrypticSession != null)
                {
                    queueCategories = await CrypticSession.GetQueueCountsAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
                }
            }

            var result = new List<GdsQueuePlacementId>();
            var func = new Function.GdsQueueListFunction(this);
            // Without counts, one direct listing call is made with the requested category, and
            // with the date range only when drNo is at least 0.
            if (queueCategories == null || queueCategories.Length == 0)
            {
                var pnrs = await func.GetPnrsAsync(context, pcc, queueNumber, categoryNumber, drNo>=0 ? drNo.ToString() : null, allPnrs, ct).ConfigureAwait(false);
                if (pnrs?.Length > 0) result.AddRange(pnrs);
            }
            else
            {
                foreach (var categoryInfo in queueCategories)
                {
                    // Skips categories whose number differs from a requested category; a category
                    // with no number is always kept.
                    if (categoryInfo.Number != null && catNo >= 0 && categoryInfo.Number != catNo) continue;

                    if (categoryInfo.DateRanges?.Length > 0)
                    {
                        foreach (var rangeInfo in categoryInfo.DateRanges)
                        {
                            // Empty ranges are skipped, and a requested range number of at least 1
                            // keeps only the matching name. For example, drNo 2 keeps only "D2",
                            // while drNo 0 filters nothing.
                            if (rangeInfo.Count <= 0) continue;
                            if (drNo >= 1 && rangeInfo.Name != $"D{drNo}") continue;

                            // A failure on one date range is logged, and the loop moves on to the
                            // next range.
                            try
                            {
                                var pnrs = await func.GetPnrsAsync(context, pcc, queueNumber, categoryInfo.Number, rangeInfo.Name, allPnrs, ct).ConfigureAwait(false);
                                if (pnrs?.Length > 0)
                                {
                                    result.AddRange(pnrs);
                                    // When only some PNRs are wanted, the first non-empty range
                                    // ends the range loop, and the check below then ends the
                                    // category loop.
                                    if (!allPnrs) break;
                                }
                            }
                            catch (Exception e)
                            {
                                _logger.Error(e, "OnGetPnrsInQueueAsync from {QueueNumber}:{CategoryNumber}:{RangeName}", queueNumber,
                                    categoryInfo.Number, rangeInfo.Name);
                            }
                        }
                    }
                    else
                    {
                        // A category without date ranges is listed whole if its count is positive;
                        // exceptions here are not caught.
                        if (categoryInfo.Count <= 0) continue;
                        var pnrs = await func.GetPnrsAsync(context, pcc, queueNumber, categoryInfo.Number, null, allPnrs, ct).ConfigureAwait(false);
                        if (pnrs?.Length > 0)
                        {
                            result.AddRange(pnrs);
                        }
                    }

                    if (!allPnrs && result.Count > 0)
                    {
                        break;
                    }
                }
            }

            var r = result.ToArray();
            // Only complete listings are saved, keyed with the stripped date range, so partial
            // results never feed the lookups in removal and move.
            if (allPnrs) SaveTravelportGetPnrsInQueueResult(context, pcc, queueNumber, categoryNumber, dateRange, r);
            return r;
        }

        /// <summary>
        /// Validates the source office and queue numbers, removes the PNR from the source queue
        /// through the cryptic session, then places Record on every target queue.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnMoveFromQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId fromQueue,
            GdsQueuePlacementId[] toQueues, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(fromQueue.OfficeId)) return new GdsFunctionResult("No PCC for source queue.");
            if (fromQueue.QueueNumber == null) return new GdsFunctionResult("No queue number for source queue.");
            if (toQueues.Any(d => d.QueueNumber == null)) return new GdsFunctionResult("No queue number for target queue.");

            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);

            if (CrypticSession != null)
            {
                var removed = false;
                // For a GDS other than Abacus, when the source lacks a category or date range, the
                // exact entries are found in saved listings or in a fresh full listing filtered by
                // PNR. Otherwise the descriptor is removed as given.
                if (GDSType != GdsEnum.Abacus && (fromQueue.CategoryNumber == null || string.IsNullOrWhiteSpace(fromQueue.DateRange)))
                {
                    var ourPnrsIncludes = FindTravelportGetPnrsInQueueResult(context, fromQueue.OfficeId, fromQueue.QueueNumber.Value,
                       fromQueue.CategoryNumber, fromQueue.DateRange, fromQueue.Pnr);

                    if (ourPnrsIncludes == null || ourPnrsIncludes.Length == 0)
                    {
                        ourPnrsIncludes = (await CrypticSession.GetPnrsInQueueAsync(context, fromQueue.OfficeId, fromQueue.QueueNumber.Value,
                                fromQueue.CategoryNumber, fromQueue.DateRange, true, ct).ConfigureAwait(false))
                            ?.Where(d => d.Pnr == fromQueue.Pnr).ToArray();
                    }

                    // A PNR that is not found returns a result carrying a "not on the queue"
                    // message, and no removal is attempted.
                    if (ourPnrsIncludes == null || ourPnrsIncludes.Length == 0) return new GdsFunctionResult(true, false, false, false,
                        new[]
                        {
                            $"PNR {fromQueue.Pnr} is not on the queue {fromQueue.QueueNumber}."
                        });
                    foreach (var d in ourPnrsIncludes)
                    {
                        removed |= await CrypticSession.RemoveFromQueueAsync(context, d, ct).ConfigureAwait(false);
                    }
                }
                else
                {
                    removed = await CrypticSession.RemoveFromQueueAsync(context, fromQueue, ct).ConfigureAwait(false);
                }

                // A failed removal stops the move before any placement and appends
                // LastCommandError to the message.
                if (!removed)
                    return new GdsFunctionResult($"Cannot remove PNR {fromQueue.Pnr} from the queue {fromQueue.QueueNumber}.\n{LastCommandError}");

                var func = new Function.GdsQueuePlaceFunction(this);
                // The message pluralises "queue" by the number of targets and lists each target's
                // ToString.
                if (!await func.PlaceToQueueAsync(context, Record, toQueues, ct).ConfigureAwait(false))
                    return new GdsFunctionResult($"Cannot place to {PluralStrings.GetPluralString("en", "queue", toQueues.Length)}: {string.Join(", ", toQueues.Select(x => x.ToString()))}.\n{LastCommandError}");

                return new GdsFunctionResult(GdsActionEndEnum.I, true);
            }

            return new GdsFunctionResult("Cannot create cryptic session.");
        }

        /// <summary>
        /// Like the three count and category wrappers below, this returns null when no cryptic
        /// session can be prepared, and otherwise delegates.
        /// </summary>
        protected override async Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, string pcc, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null) return null;

            return await CrypticSession.GetAllQueuesAsync(context, pcc, ct).ConfigureAwait(false);
        }

        protected override async Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null) return null;

            return await CrypticSession.GetQueueCategoriesAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
        }

        protected override async Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null) return null;

            return await CrypticSession.GetAllQueuesCountsAsync(context, pcc, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Uses the same cryptic call that OnGetPnrsInQueueAsync uses to split a queue into
        /// categories and date ranges.
        /// </summary>
        protected override async Task<GdsQueueCategoryInfoCounter[]> OnGetQueueCategoriesCountsAsync(DataContext context, string pcc, int queueNumber,
            CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null) return null;

            return await CrypticSession.GetQueueCountsAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
        }

        public override bool SupportGetPnrsWithQueueCategory => true;

        /// <summary>
        /// Queueing history is not available here and is always null; ParseQueueingHistory below
        /// matches this.
        /// </summary>
        protected override Task<GdsQueueHistoryItem[]> OnGetQueueingHistoryAsync(DataContext context, string pnr, DateTime pnrCreationDate, CancellationToken ct)
        {
            return Task.FromResult((GdsQueueHistoryItem[])null);
        }

        public override GdsQueueHistoryItem[] ParseQueueingHistory(object bookReply)
        {
            return null;
        }


        /// <summary>
        /// The key joins office, queue, category and range, with null parts left empty; for
        /// example, office X with queue 5 and no category or range ends in ":X:5::". A later
        /// listing with the same key replaces the earlier one.
        /// </summary>
        protected void SaveTravelportGetPnrsInQueueResult(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange,
            GdsQueuePlacementId[] result)
        {
            context[$"TravelportGetPnrsInQueueResult:{pcc}:{queueNumber}:{categoryNumber}:{dateRange}"] = result;
        }

        /// <summary>
        /// Scans every GdsQueuePlacementId array held in the context. It keeps entries whose
        /// office, PNR and queue match exactly, and whose category and date range also match when
        /// those are given. It returns an empty array rather than null.
        /// </summary>
        private GdsQueuePlacementId[] FindTravelportGetPnrsInQueueResult(DataContext context, string pcc, int queueNumber, int? categoryNumber,
            string dateRange, string pnr)
        {
            var result = new List<GdsQueuePlacementId>();
            foreach (var arr in context.GetObjects<GdsQueuePlacementId[]>())
            {
                foreach (var d in arr)
                {
                    if (d.OfficeId == pcc && d.Pnr == pnr && d.QueueNumber == queueNumber &&
                        (categoryNumber == null || categoryNumber == d.CategoryNumber) &&
                        (string.IsNullOrEmpty(dateRange) || dateRange == d.DateRange)) 
                        result.Add(d);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Loads the PNR through the cryptic session; pcc is not passed on.
        /// </summary>
        protected override async Task<bool> OnLoadPnrIntoAaaAsync(DataContext context, string pnr, string pcc, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);

            return await CrypticSession.LoadBookingAsync(context, pnr, false, null, ct).ConfigureAwait(false);
        }

        protected override async Task<string[]> OnCustomCommandAsync(DataContext context, string command, GdsFunctionTypeEnum functionType, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            // Without a session token, the returned lines are the failure message followed by
            // LastCommandError.
            if (CrypticSession?.Token == null) return new[] { "Cannot create cryptic session", LastCommandError };

            // Retrieve and Display function types pass true as the third argument; every other
            // type passes false.
            return await CrypticSession.CustomCommandAsync(context, command, functionType == GdsFunctionTypeEnum.Retrieve || functionType == GdsFunctionTypeEnum.Display, ct).ConfigureAwait(false);
        }

        protected override string GetPnrLoadCrypticCommand(string pnr)
        {
            // For example, "ABC123" becomes "*ABC123".
            return "*" + pnr;
        }

        /// <summary>
        /// CreatedMasks is cleared even when the ignore fails, and the returned flag reflects only
        /// the ignore result.
        /// </summary>
        protected override async Task<bool> OnDropCreatedMaskAsync(DataContext context, GdsBooking book, IGdsPricing valuation, CancellationToken ct)
        {
            var ignoreResult = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
            CreatedMasks?.Clear();

            return ignoreResult.OK;
        }

        /// <summary>
        /// Returns false for every brand identity type, and OnGetFareBasisBrandsAsync below returns
        /// null.
        /// </summary>
        protected override bool CanGetFareBasisBrand(BrandIdentityTypeEnum brandIdentityType)
        {
            return false;
        }

        protected override Task<GdsFareBasisBrand[]> OnGetFareBasisBrandsAsync(DataContext context, string carrierCode, string fromLocation, string toLocation, DateTime? ticketDate,
            DateTime departureDate, bool reverseLocations, string fareBaseCode, string bookingClass, BrandIdentityTypeEnum brandIdentityType,
            FareRule.GdsFareRuleModifiers modifiers, CancellationToken ct)
        {
            return Task.FromResult((GdsFareBasisBrand[])null);
        }
    }
}
