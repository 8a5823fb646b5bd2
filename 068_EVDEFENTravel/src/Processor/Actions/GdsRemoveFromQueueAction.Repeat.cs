/*
 * Removes a booking from GDS queues, either by building one placement descriptor per queue and
 * category pair or, when future placements are requested, by removing the matching future
 * placements found in cached queueing history. OnDoAsync resolves the office ID through
 * GdsPlaceToQueueAction.GetOfficeIdAsync and hands the configured properties to the static
 * RemoveFromQueuesAsync; the ticket and EMD variants pass only the booking on. When optimization
 * is on or several queue numbers are given, current placements are fetched once before the loop,
 * so pairs the booking is not on can be skipped and reported together at the end. The result
 * starts as Skipped and moves to Ok on success, while fatalOnError turns the first failure into
 * FatalError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Gds;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsRemoveFromQueueAction: GdsActionBase
    {
        /// <summary>
        /// Leaves every property at its default, to be filled through the setters afterwards.
        /// </summary>
        public GdsRemoveFromQueueAction() : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsRemoveFromQueueAction_DisplayName)
        { }
        public GdsRemoveFromQueueAction(OfficeIdSourceEnum officeIdSource, string officeId, string queueNumbers, string categoryId, string dateRange, bool removeFutureQPlacements, bool fatalOnError, bool useOptimization) : base(typeof(ActionResultAnswer), false, GlobalStrings.GdsRemoveFromQueueAction_DisplayName)
        {
            OfficeIdSource = officeIdSource;
            OfficeId = officeId;
            QueueNumbers = queueNumbers;
            CategoryId = categoryId;
            DateRange = dateRange;
            RemoveFutureQPlacements = removeFutureQPlacements;
            FatalOnError = fatalOnError;
            UseOptimization = useOptimization;
        }

        [DataMember, Similar]
        public OfficeIdSourceEnum OfficeIdSource { get; set; }

        /// <summary>
        /// Resolved together with OfficeIdSource by GetOfficeIdAsync into the single office used
        /// for every removal in one run.
        /// </summary>
        [DataMember, Similar]
        public string OfficeId { get; set; }

        /// <summary>
        /// Queue number filter, e.g. '1'
        /// </summary>
        [DataMember, Similar]
        public string QueueNumbers { get; set; }

        /// <summary>
        /// Category filter, e.g. '0'
        /// </summary>
        [DataMember, Similar]
        public string CategoryId { get; set; }

        /// <summary>
        /// Copied unchanged into each placement descriptor; the future-placement branch does not
        /// use it.
        /// </summary>
        [DataMember, Similar]
        public string DateRange { get; set; }

        /// <summary>
        /// Also remove any future queue placements.
        /// </summary>
        [DataMember, Similar]
        public bool RemoveFutureQPlacements { get; set; }

        /// <summary>
        /// When true, the first failed removal ends the run with FatalError; otherwise failures are
        /// only recorded in history and the loop goes on.
        /// </summary>
        [DataMember, Similar]
        public bool FatalOnError { get; set; }

        /// <summary>
        /// Check if queue placements are present before removing
        /// </summary>
        [DataMember, Similar]
        public bool UseOptimization { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
        {
            // The cast uses as, so schemeInstance is null when the work item is not a
            // SchemeInstance, and that null is still passed to the office lookup.
            var schemeInstance = resultData.WorkItem as EVDEFEN.Processor.WF.SchemeInstance;
            string officeId = await GdsPlaceToQueueAction.GetOfficeIdAsync(context, session, schemeInstance, book, OfficeIdSource, OfficeId, ct).ConfigureAwait(false);
            return await RemoveFromQueuesAsync(
                context, 
                session, 
                book, 
                officeId, 
                QueueNumbers, 
                CategoryId, 
                DateRange, 
                UseOptimization, 
                RemoveFutureQPlacements, 
                FatalOnError, 
                DryRun, 
                OfficeIdSource,
                ct
            ).ConfigureAwait(false);
        }

        public static async Task<ActionStateEnum> RemoveFromQueuesAsync
        (
            DataContext context,
            GdsSession session, 
            GdsBooking book, 
            string officeId,
            string qNumbers,
            string categoryId,
            string dateRange,
            bool useOptimization,
            bool removeFutureQPlacements,
            bool fatalOnError,
            bool dryRun,
            OfficeIdSourceEnum officeIdSource,
            System.Threading.CancellationToken ct
        )
        {
            var result = ActionStateEnum.Skipped;
            // The bad-range outputs of both parses are not used, so any unparsed parts of the
            // filters are dropped without a report.
            var queueRanges = RangeNumbers.Parse(qNumbers, out var badRanges, true, true);
            var categoryRanges = RangeNumbers.Parse(categoryId, out var badRanges2, true, true);
            // When the category filter gives no ranges, a single null category stands in, so the
            // inner loop still runs once per queue number with no category filter.
            int?[] categoryNumbers = (categoryRanges == null || categoryRanges.Length == 0)
                                        ? new int?[] { null }
                                        : categoryRanges.SelectMany(x => x.Numbers).Select(x => (int?)x).ToArray();
            var notOnQueues = new List<GdsQueuePlacementId>();
            GdsQueuePlacementId[] currentQueues = null;
            // Every queue and category pair becomes one iteration: two queue numbers and one
            // category give two removal attempts.
            var queueNumbers = queueRanges.SelectMany(x => x.Numbers).ToArray();
            try
            {
                // The same condition guards the skip check below. A null reply becomes an empty
                // array, and with no placements All() is true for every pair, so each pair is then
                // counted as not on a queue and skipped.
                if (useOptimization || queueNumbers.Length > 1)
                {
                    currentQueues = await session.GetCurrentQueuesAsync(context, book, ct).ConfigureAwait(false) ?? Array.Empty<GdsQueuePlacementId>();
                }
                foreach (var queueNumber in queueNumbers)
                {
                    foreach (var categoryNumber in categoryNumbers)
                    {
                        if (removeFutureQPlacements)
                        {
                            // For each pair, the cached history is narrowed to this office, queue
                            // and category with a zero time span, then to actual items whose
                            // operation is FutureQueuePlacement.
                            var history = session.ParseCachedQueueingHistory(context, book.PNR);
                            if (history != null)
                            {
                                history = GdsSession.FilterQueueHistory(context, history, officeId, queueNumber, categoryNumber, TimeSpan.Zero);
                                history = session.FilterActualQueueHistoryItems(context, history)
                                                    .Where(h => h.Operation == QueueOperationEnum.FutureQueuePlacement)
                                                    .ToArray();
                            }
                            // Duplicates are dropped by GetUniqueString, so the same placement is
                            // not sent twice.
                            if (history?.Length > 0)
                                history = history.DistinctBy(h => h.GetUniqueString()).ToArray();
                            if (dryRun)
                            {
                                History.HistoryItemRemoveFromQueueDryRun.Record(context, session, history?.ToArray());
                                result = ActionStateEnum.Skipped;
                            }
                            else
                            {
                                // A null history is sent as an empty array. In this branch, each
                                // pair overwrites result, so without a fatal error the last pair's
                                // outcome stands.
                                bool hasError = !(await session.RemoveFromQueueAsync(context, history?.ToArray() ?? Array.Empty<GdsQueueHistoryItem>(), book, ct).ConfigureAwait(false));
                                if (!hasError)
                                {
                                    History.HistoryItemRemoveFromQueueResult.Record(context, session, history?.ToArray());
                                    result = ActionStateEnum.Ok;
                                }
                                else
                                {
                                    History.HistoryItemRemoveFromQueueError.Record(context, session, history?.ToArray());
                                    if (fatalOnError)
                                        return ActionStateEnum.FatalError;
                                }
                            }
                        }
                        else
                        {
                            var descriptor = new GdsQueuePlacementId(book.PNR, officeId, queueNumber, categoryNumber, dateRange, null, false, officeIdSource);
                            if (dryRun)
                            {
                                History.HistoryItemRemoveFromQueueDryRun.Record(context, session, descriptor);
                                result = ActionStateEnum.Skipped;
                            }
                            else
                            {
                                if (useOptimization || queueNumbers.Length > 1)
                                {
                                    // A pair counts as absent when every current placement has
                                    // another queue number, or both categories are known and
                                    // differ. For example, with a placement on queue 5 category 2,
                                    // a request for queue 5 with a null category is attempted,
                                    // while queue 5 category 3 is skipped.
                                    if (currentQueues != null && currentQueues.All(q => (queueNumber != q.QueueNumber) || (categoryNumber.HasValue && q.CategoryNumber.HasValue && categoryNumber != q.CategoryNumber)))
                                    {
                                        notOnQueues.Add(descriptor);
                                        continue; // quick skip
                                    }
                                }
                                if (await session.RemoveFromQueueAsync(context, descriptor, book, ct).ConfigureAwait(false))
                                {
                                    History.HistoryItemRemoveFromQueueResult.Record(context, session, descriptor);
                                    // Ok only replaces Skipped, so a later non-fatal failure does
                                    // not undo an earlier success.
                                    if (result == ActionStateEnum.Skipped)
                                        result = ActionStateEnum.Ok;
                                }
                                else
                                {
                                    History.HistoryItemRemoveFromQueueError.Record(context, session, descriptor);
                                    // A non-fatal failure leaves result unchanged. If every
                                    // attempt fails, Skipped is returned.
                                    if (fatalOnError)
                                        return ActionStateEnum.FatalError;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Running this in finally records the skipped pairs, with the placements they were
                // checked against, even when the loop returns FatalError or throws.
                if (notOnQueues.Count > 0)
                {
                    History.HistoryItemRemoveFromQueueNotOnQueue.Record(context, session, notOnQueues, currentQueues);
                }
            }
            return result;
        }

        /// <summary>
        /// Bookings, tickets and EMDs are accepted; the ticket and EMD handlers below ignore the
        /// document itself and work on its booking.
        /// </summary>
        public override System.Type[] SupportedMainTypes => new System.Type[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) };
        protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct) => OnDoAsync(resultData, book, session, context, ct);
        protected override Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct) => OnDoAsync(resultData, book, session, context, ct);
    }
}
