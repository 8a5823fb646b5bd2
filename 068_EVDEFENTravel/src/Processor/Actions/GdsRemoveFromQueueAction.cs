/*
 * Takes a booking off GDS queues. The settings come from the constructor or from the serialized
 * properties. OnDoAsync resolves the office id and hands everything to the static
 * RemoveFromQueuesAsync. That method pairs every parsed queue number with every category number.
 * For each pair it either removes future queue placements found in the cached queue history or
 * removes one placement descriptor, and it logs a history item per attempt. Ticket and EMD runs
 * reuse the booking path, and the overall state is built up from OK across the pairs.
 */
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;
public class GdsRemoveFromQueueAction : GdsActionBase
{
    /// <summary>
    /// All settings stay at their defaults here and can be filled in through the properties.
    /// </summary>
    public GdsRemoveFromQueueAction()
    : base(typeof(ActionResultAnswer), finalAction: false, displayName: GlobalStrings.GdsRemoveFromQueueAction_DisplayName)
    {
    }

    public GdsRemoveFromQueueAction(
    OfficeIdSourceEnum officeIdSource,
    string? officeId,
    string? queueNumbers,
    string? categoryId,
    string? dateRange,
    bool removeFutureQPlacements,
    bool fatalOnError,
    bool useOptimization
) : base(typeof(ActionResultAnswer), finalAction: false, displayName: GlobalStrings.GdsRemoveFromQueueAction_DisplayName)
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

    /// <summary>
    /// Each setting below is a data member, so it travels with the serialized action.
    /// </summary>
    [DataMember]
    [Similar] public OfficeIdSourceEnum OfficeIdSource { get; set; }
    [DataMember]
    [Similar] public string? OfficeId { get; set; }
    [DataMember]
    [Similar] public string? QueueNumbers { get; set; }
    [DataMember]
    [Similar] public string? CategoryId { get; set; }
    [DataMember]
    [Similar] public string? DateRange { get; set; }
    [DataMember]
    [Similar] public bool RemoveFutureQPlacements { get; set; }
    [DataMember]
    [Similar] public bool FatalOnError { get; set; }
    [DataMember]
    [Similar] public bool UseOptimization { get; set; }

    public override bool HasProperties => true;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
    {
        // WorkItem may not be a SchemeInstance, in which case null is passed on. GetOfficeIdAsync
        // combines it with OfficeIdSource and OfficeId to pick the office.
        SchemeInstance? schemeInstance = resultData.WorkItem as SchemeInstance;
        string? officeId = await GdsPlaceToQueueAction.GetOfficeIdAsync(
            context, session, schemeInstance, book,
            OfficeIdSource, OfficeId, ct).ConfigureAwait(false);
        return await RemoveFromQueuesAsync(context, session, book!,
            officeId, QueueNumbers, CategoryId, DateRange, UseOptimization, RemoveFutureQPlacements, FatalOnError, DryRun,
            OfficeIdSource, ct).ConfigureAwait(false);
    }

    public static async Task<ActionStateEnum> RemoveFromQueuesAsync(DataContext context, GdsSession session, GdsBooking book, string? officeId,
        string? qNumbers, string? categoryId,
        string? dateRange,
        bool useOptimization,
        bool removeFutureQPlacements,
        bool fatalOnError,
        bool dryRun, OfficeIdSourceEnum officeIdSource,
        CancellationToken ct)
    {
        // The state starts at OK and stays there if no pair is attempted, for example when no
        // queue numbers parse.
        ActionStateEnum result = ActionStateEnum.OK;

        // Queue and category text are parsed into ranges; the second output of Parse is discarded.
        RangeNumbers[] queueRanges = RangeNumbers.Parse(qNumbers, out string[] _, true, true);
        RangeNumbers[] categoryRanges = RangeNumbers.Parse(categoryId, out _, true, true);
        // With no categories a single null entry keeps each queue processed once without a
        // category. Otherwise category ranges yielding 5 and 7 with queue 10 produce the pairs
        // (10,5) and (10,7).
        int?[] categoryNumbers = (categoryRanges is null || categoryRanges.Length == 0) ? [null] : [.. categoryRanges.SelectMany(x => x.Numbers).Cast<int?>()];

        List<GdsQueuePlacementId> notOnQueues = new List<GdsQueuePlacementId>();
        GdsQueuePlacementId[]? currentQueues = null;
        int[] queueNumbers = [.. queueRanges.SelectMany(x => x.Numbers)];
        try
        {
            // The current queue list is fetched only when optimizing or handling more than one
            // queue, and a null reply becomes empty. The skip check below relies on this same
            // condition.
            if (useOptimization || queueNumbers.Length > 1)
            {
                currentQueues = await session.GetCurrentQueuesAsync(context, book, ct).ConfigureAwait(false) ?? [];
            }
            foreach (int queueNumber in queueNumbers)
            {
                foreach (int? categoryNumber in categoryNumbers)
                {
                    // Future-placement mode ignores dateRange and the descriptor. It filters the
                    // cached history by office, queue and category with a zero TimeSpan, keeps
                    // actual items whose operation is FutureQueuePlacement, and removes duplicates
                    // by unique string.
                    if (removeFutureQPlacements)
                    {
                        GdsQueueHistoryItem[]? history = session.ParseCachedQueueingHistory(context, book.PNR!);
                        if (history is not null)
                        {
                            history = GdsSession.FilterQueueHistory(context, history, officeId, queueNumber, categoryNumber, TimeSpan.Zero);
                            history = [.. session.FilterActualQueueHistoryItems(context, history)
                                .Where(h => h.Operation == QueueOperationEnum.FutureQueuePlacement)];
                        }
                        if (history?.Length > 0) history = [.. history.DistinctBy(h => h.GetUniqueString())];
                        // Dry run records what would be removed and resets the state to OK.
                        if (dryRun)
                        {
                            await HistoryItemRemoveFromQueueDryRun.RecordAsync(context, session, history?.ToArray(), ct).ConfigureAwait(false);
                            result = ActionStateEnum.OK;
                        }
                        else
                        {
                            // A null history is sent as an empty array. On success the state
                            // becomes Complete whatever it was before.
                            bool hasError = !await session.RemoveFromQueueAsync(context, history?.ToArray() ?? [], book, ct).ConfigureAwait(false);
                            if (!hasError)
                            {
                                await HistoryItemRemoveFromQueueResult.RecordAsync(context, session, history?.ToArray(), ct).ConfigureAwait(false);
                                result = ActionStateEnum.Complete;
                            }
                            else
                            {
                                await HistoryItemRemoveFromQueueError.RecordAsync(context, session, history?.ToArray(), ct).ConfigureAwait(false);
                                // With fatalOnError the method stops at the first failure; the
                                // finally block still logs skipped placements gathered so far.
                                if (fatalOnError) { return ActionStateEnum.Fatal; }
                                if (result == ActionStateEnum.OK) result = ActionStateEnum.Error;
                            }
                        }
                    }
                    else
                    {
                        GdsQueuePlacementId descriptor = new GdsQueuePlacementId(book.PNR!, officeId, queueNumber, categoryNumber, dateRange, null, false, officeIdSource);
                        if (dryRun)
                        {
                            await HistoryItemRemoveFromQueueDryRun.RecordAsync(context, session, descriptor, ct).ConfigureAwait(false);
                            result = ActionStateEnum.OK;
                        }
                        else
                        {
                            // Removal is skipped when the fetched list shows the booking is not on
                            // this pair. That holds when every entry has another queue number, or
                            // has a category different from a requested one with both set.
                            // Requesting (5,2) against a current (5,null) still removes, while
                            // against (5,3) alone it is skipped.
                            if ((useOptimization || queueNumbers.Length > 1) && currentQueues != null && currentQueues.All(q => queueNumber != q.QueueNumber || (categoryNumber != null && q.CategoryNumber != null && categoryNumber != q.CategoryNumber)))
                            {
                                notOnQueues.Add(descriptor);
                            }
                            else
                            {
                                // Removal of one placement built from the PNR, office, queue,
                                // category and date range.
                                bool result1 = await session.RemoveFromQueueAsync(context, descriptor, book, ct).ConfigureAwait(false);
                                if (result1)
                                {
                                    await HistoryItemRemoveFromQueueResult.RecordAsync(context, session, descriptor, ct).ConfigureAwait(false);
                                    // Complete only replaces OK, so an earlier Error from another
                                    // pair is kept.
                                    if (result == ActionStateEnum.OK) result = ActionStateEnum.Complete;
                                }
                                else
                                {
                                    await HistoryItemRemoveFromQueueError.RecordAsync(context, session, descriptor, ct).ConfigureAwait(false);
                                    if (fatalOnError) { return ActionStateEnum.Fatal; }
                                    // Error only replaces OK, so an earlier Complete from another
                                    // pair is kept.
                                    if (result == ActionStateEnum.OK) result = ActionStateEnum.Error;
                                }
                            }
                        }
                    }
                }
            }
        }
        finally
        {
            // Sits in finally, so placements skipped as not on queue are logged together with the
            // fetched list even after a Fatal return or an exception.
            if (notOnQueues.Count > 0)
            {
                await HistoryItemRemoveFromQueueNotOnQueue.RecordAsync(context, session, notOnQueues, currentQueues, ct).ConfigureAwait(false);
            }
        }
        return result;
    }

    public override Type[] SupportedMainTypes => [typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd)];

    /// <summary>
    /// Ticket and EMD runs ignore the document itself and act on the booking passed with it.
    /// </summary>
    protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
    => OnDoAsync(resultData, book, session, context, ct);
    protected override Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
    => OnDoAsync(resultData, book, session, context, ct);
}
