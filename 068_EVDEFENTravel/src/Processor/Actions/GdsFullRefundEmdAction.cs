/*
 * Refunds EMDs in full, starting either from a booking (all of its EMDs) or from a single EMD;
 * both entry points feed the same RefundEmdAsync. That method first filters and validates the EMDs
 * without sending any refund. It then resolves an office for each PCC involved. Inside one PCC
 * scope it switches to each office, designates printers, refunds the EMDs that belong to that
 * office, marks their coupons refunded and saves them. Finally it rereads the booking and records
 * a result history item.
 */
using System.Diagnostics.CodeAnalysis;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsFullRefundEmdAction : GdsActionBase
{
    /// <summary>
    /// The waiver code is stored as given. It is trimmed and filled as a template on each run, and
    /// a null value is allowed.
    /// </summary>
    public GdsFullRefundEmdAction(string waiverCode) : base(typeof(RefundEmdResultAnswer), false, "Full Refund")
    {
        WaiverCode = waiverCode;
    }

    public string WaiverCode { get; }

    public override bool HasProperties => true;

    /// <summary>
    /// These two types match the two overrides below: OnDoAsync handles a booking and OnDoEmdAsync
    /// handles one EMD.
    /// </summary>
    public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsEmd) };

    /// <summary>
    /// Loads every EMD of the booking. An empty list ends the action with the NoTickets history
    /// item before RefundEmdAsync is reached.
    /// </summary>
    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session,
        DataContext context, CancellationToken ct)
    {
        var result = (RefundEmdResultAnswer) resultData;

        var emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);

        if (emds.Length == 0)
        {
            result.HistoryEvent = await HistoryItemRefundTicketsNoTickets.RecordAsync(context, session, typeof(GdsEmd), ct).ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent?.ToString(context);
            
            return ActionStateEnum.Error;
        }
        
        return await RefundEmdAsync(context, session, result, emds, ct, book).ConfigureAwait(false);
    }
    
    /// <summary>
    /// Wraps the single EMD in a one-element array and passes its booking along, so the refund
    /// follows the same path as the booking case.
    /// </summary>
    protected override async Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var result = (RefundEmdResultAnswer) resultData;
        return await RefundEmdAsync(context, session, result, [emd], ct, book).ConfigureAwait(false);
    }

    /// <summary>
    /// The return value shows how it ended: Error for validation failures before any refund
    /// command, NoConnections for a failed office switch or printer setup (both postponed),
    /// Undefined for office, refund or reread failures, and Complete when every entry is refunded.
    /// </summary>
    private async Task<ActionStateEnum> RefundEmdAsync(DataContext context, GdsSession session, RefundEmdResultAnswer result, GdsEmd[] emdsAll, CancellationToken ct, GdsBooking? book)
    {
        if (emdsAll.Length == 0)
        {
            result.HistoryEvent = await HistoryItemRefundTicketsNoTickets.RecordAsync(context, session, typeof(GdsEmd), ct).ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent?.ToString(context);
            
            return ActionStateEnum.Error;
        }
        
        // Only Synchronized EMDs go on; the others are reported below.
        var emds = emdsAll.Where(x => x.SyncState == SyncStateEnum.Synchronized).ToArray();

        if (emds.Length == 0)
        {
            result.HistoryEvent = await HistoryItemRefundTicketsNoSynchronizedDocs.RecordAsync(context, session, emdsAll, ct).ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent?.ToString(context);
            return ActionStateEnum.Error;
        }

        // With a partial set (for example 3 EMDs, 2 synchronized), history records the actual
        // unsynchronized one but the refund goes on with the 2. A later history event may replace
        // this one.
        if (emds.Length != emdsAll.Length)
        {
            result.HistoryEvent = await HistoryItemRefundTicketsNoSynchronizedDocs.RecordAsync(context, session, emdsAll.Where(x => x.IsActual && x.SyncState != SyncStateEnum.Synchronized).ToArray(), ct).ConfigureAwait(false);
        }

        // A single NonRefundable coupon indicator on any synchronized EMD stops the whole refund.
        // Null indicator lists count as empty, and the history lists only the numbers of the EMDs
        // that carry the indicator.
        if (emds.SelectMany(x => x.Coupons).SelectMany(x => x.CouponIndicators ?? []).Any(x => x == GdsOptionalServiceIndicatorEnum.NonRefundable))
        {
            result.HistoryEvent = await HistoryItemRefundNonRefundableEmd.RecordAsync(context, session, emds.Where(x => x.Coupons.Any(cpn => cpn.CouponIndicators?.Any(y => y == GdsOptionalServiceIndicatorEnum.NonRefundable) == true)).Select(x => x.EmdNumber).ToArray(), ct).ConfigureAwait(false);

            result.ErrorInfo = result.HistoryEvent?.ToString(context);
            return ActionStateEnum.Error;
        }

        // An EMD qualifies only if every one of its coupons is Open or AirportControl, so one
        // coupon in any other status excludes that EMD.
        var emdsToRefund = emds.Where(x => x.Coupons.All(cpn => cpn.CouponStatus is EmdStatusEnum.Open or EmdStatusEnum.AirportControl)).Select(x => new EmdToRefund(x)).ToArray();

        // Ends with Error when no EMD qualifies or when every wrapper is flagged NothingToRefund.
        if (emdsToRefund.Length == 0 || emdsToRefund.All(x => x.NothingToRefund))
        {
            result.HistoryEvent = await HistoryItemRefundTicketsNoWork.RecordAsync(context, session, emds, emdsToRefund, ct).ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent?.ToString(context);
            return ActionStateEnum.Error;
        }
        
        // The template is filled from all objects of the work item, and the same waiver code is
        // applied to every entry that has something to refund.
        var waiverCode = await (WaiverCode?.Trim()).FillTemplateStringAsync(context, await result.WorkItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
        foreach (var toRefund in emdsToRefund.Where(x => !x.NothingToRefund))
        {
            toRefund.WaiverCode = waiverCode;
        }

        var defaultPcc = session.CurrentPCC;
        // Each entry's PCC falls back to the session's current PCC. For example, two EMDs on PCC A
        // and one on PCC B give two distinct PCCs and so two offices.
        var pccs = emdsToRefund.Where(x => !x.NothingToRefund).Select(x => x.GetPcc(context, session.GDSType, defaultPcc)).Distinct();
        var offices = new List<GdsOfficeInfo>();
        foreach (var pcc in pccs)
        {
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, pcc, false, ct).ConfigureAwait(false);
            // All offices are resolved before any switch, so an unknown or auto-created office
            // stops the action before any refund is sent. In that case ErrorInfo is left unset.
            if (office is null || office.IsAutoCreated)
            {
                await HistoryItemRefundTicketsOfficeError.RecordAsync(context, session, pcc, office, emdsToRefund, ct).ConfigureAwait(false);
                return ActionStateEnum.Undefined;
            }
            
            offices.Add(office);
        }

        // Records only entries whose outcome is still undecided (Refunded is null).
        await HistoryItemRefundTicketsToRefund.RecordAsync(context, session, emdsToRefund.Where(x => x.Refunded == null).ToArray(), ct).ConfigureAwait(false);

        result.EmdsToRefund = emdsToRefund;
        // Keeps the last commit-and-reread result so the final reread can be skipped when that
        // result succeeded.
        GdsSession.GdsFunctionResult? commitAndRereadResult = null;
        // The scope is disposed after the office loop, including on the early returns inside it.
        await using (var pccScope = new GdsPccScope(context, session))
        {
            foreach (var office in offices)
            {
                var prevPcc = session.CurrentPCC;


                // A failed switch records history and puts the work item into error with a
                // postpone request that uses the common default delays.
                if (!await session.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false))
                {
                    result.HistoryEvent = await HistoryItemRefundTicketsSwitchOfficeError.RecordAsync(context, session, prevPcc, office.OfficeId, ct).ConfigureAwait(false);
                    await result.WorkItem.ErrorAsync(context, result.HistoryEvent, new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
                    return ActionStateEnum.NoConnections;
                }


                // Printers are set from the office record and disposed after that office's EMDs
                // are processed.
                await using (var printers = await session.SetPrintersAsync(context, office.TicketPrinterCountryCode, null, office.HardcopyPrinterAddress, office.InvoiceItineraryPrinterAddress, ct).ConfigureAwait(false))
                {
                    if (!printers.IsDesignated)
                    {
                        result.HistoryEvent = await HistoryItemRefundTicketPrinterError.RecordAsync(context, session, printers, ct).ConfigureAwait(false);
                        await result.WorkItem.ErrorAsync(context, result.HistoryEvent, new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
                        result.ErrorInfo = printers.Error;
                        return ActionStateEnum.NoConnections;
                    }

                    // Takes only the entries whose PCC, computed with the same fallback as above,
                    // matches this office.
                    foreach (var toRefund in emdsToRefund.Where(x => !x.NothingToRefund && x.GetPcc(context, session.GDSType, defaultPcc) == office.OfficeId))
                    {
                        if (toRefund.Refunded != null)
                        {
                            continue;
                        }

                        // On the first failure the entry is marked false, an earlier error is
                        // kept, history is recorded over all entries, and the remaining EMDs are
                        // not attempted.
                        if (!await session.FullRefundEmdAsync(context, toRefund, ct).ConfigureAwait(false))
                        {
                            toRefund.Refunded = false;
                            toRefund.Error ??= session.LastCommandError;
                            result.HistoryEvent = await HistoryItemRefundTicketsError.RecordAsync(context, session, emdsToRefund, ct).ConfigureAwait(false);
                            result.ErrorInfo = result.HistoryEvent?.ToString(context);
                            return ActionStateEnum.Undefined;
                        }

                        // After the GDS reports success, the EMD is stamped and every coupon is
                        // set to RF/Refunded locally before saving.
                        toRefund.Emd.RefundedUtc = DateTime.UtcNow;
                        foreach (var coupon in toRefund.Emd.Coupons)
                        {
                            coupon.Status = "RF";
                            coupon.CouponStatus = EmdStatusEnum.Refunded;
                        }

                        await toRefund.Emd.SaveAsync(context, ct: ct).ConfigureAwait(false);
                        // With a booking, the booking is committed and reread after each refunded
                        // EMD, pausing for the supplier's policy delay; a delay of 0 is replaced
                        // by 5 seconds.
                        if (book is not null)
                        {
                            var delay = GdsPausePolicy.GetTotalDelaySeconds(context, toRefund.Emd.SupplierCode,
                                GdsOperationType.EmdRefund);

                            if (delay == 0) delay = 5;

                            commitAndRereadResult =
                                await session.CommitAndRereadAsync(context, book, delay, ct: ct).ConfigureAwait(false);

                            // If the commit fails, the entry counts as not refunded even though
                            // its refund command succeeded. The work item is set to error without
                            // a postpone request.
                            if (!commitAndRereadResult.OK)
                            {
                                toRefund.Refunded = false;
                                toRefund.Error ??= session.LastCommandError;

                                result.HistoryEvent = await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorCommitReread.RecordAsync(context,
                                    session, commitAndRereadResult, ct).ConfigureAwait(false);

                                result.ErrorInfo = result.HistoryEvent?.ToString(context);

                                await result.WorkItem
                                    .ErrorAsync(context, Title, result.HistoryEvent, null, null).ConfigureAwait(false);

                                return ActionStateEnum.Undefined;
                            }
                        }
                            
                        // Refunded is set to true only after the save and, when a booking exists,
                        // a successful commit.
                        toRefund.Refunded = true;
                    }
                }
            }
        }

        // For the final reread the context prefers the master connection and ignores cached reads.
        // The finally block restores the previous settings, including on the early return.
        if (book is not null)
        {
            var backendHints = context.BackendHints;
            var cacheUse = context.CacheUse;
            try
            {
                context.BackendHints |= BackendHintEnum.PreferMasterConnection;
                context.CacheUse = CacheUseHint.IgnoreCache | CacheUseHint.UpdateCacheOnly;

                // The reread happens only when there is no successful commit result; if the last
                // commit succeeded, its result is reused.
                if (commitAndRereadResult?.OK != true)
                    commitAndRereadResult = await session.ReReadAsync(context, book, ct: ct).ConfigureAwait(false);

                if (!commitAndRereadResult.OK)
                {
                    result.HistoryEvent = await EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorReread.RecordAsync(context, session, commitAndRereadResult, ct).ConfigureAwait(false);
                    result.ErrorInfo = result.HistoryEvent?.ToString(context);
                    return ActionStateEnum.Undefined;
                }

                // Refreshes the EMDs from the reread booking so the result history reflects the
                // current GDS state.
                emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
            }
            finally
            {
                context.BackendHints = backendHints;
                context.CacheUse = cacheUse;
            }
        }
        else
        {
            foreach (var toRefund in emdsToRefund.Where(x => !x.NothingToRefund))
            {
                if (!(toRefund.Refunded ?? false))
                {
                    continue;
                }

                var emd = emds.First(x => x.EmdNumber == toRefund.Emd!.EmdNumber);
            }
        }

        // The result history compares the refund entries against the current EMD list.
        result.HistoryEvent = await HistoryItemRefundTicketsResult.RecordAsync(context, session, emdsToRefund, emds, ct).ConfigureAwait(false);

        // Complete needs every entry, including those flagged NothingToRefund, to have Refunded
        // true. Those entries are never set here, so their presence gives Undefined.
        return emdsToRefund.All(x => x.Refunded ?? false) ? ActionStateEnum.Complete : ActionStateEnum.Undefined;
    }
}
