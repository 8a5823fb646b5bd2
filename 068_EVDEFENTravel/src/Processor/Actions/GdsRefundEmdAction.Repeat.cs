/*
 * Refunds EMDs through a GDS session, either every actual EMD of a booking or one given EMD, and
 * records the outcome on a RefundEmdResultAnswer. Both entry points lead to RefundEmdAsync. It
 * commits pending booking changes, then removes EMDs that fail a series of checks, each marked
 * with an error. It then resolves an office for each PCC, switches to that PCC, designates
 * printers and refunds the matching EMDs one by one, committing after each. When a booking is
 * present, the booking is re-read with caching bypassed so each refund claim can be checked
 * against fresh GDS data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Both OnDo overrides cast resultData to RefundEmdResultAnswer, the result type handed to the
    /// base constructor.
    /// </summary>
    public class GdsRefundEmdAction : GdsActionBase
    {
        public GdsRefundEmdAction(EmdFilter filter) : base(typeof(RefundEmdResultAnswer), false, "EMD Refund")
        {
            Filter = filter;
        }

        /// <summary>
        /// Optional extra check: when set, any EMD whose IsAcceptAsync result is false is excluded
        /// from the refund; when null that step is skipped.
        /// </summary>
        public EmdFilter Filter { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// Supporting both booking and EMD main types gives the two entry points below, OnDoAsync
        /// and OnDoEmdAsync.
        /// </summary>
        public override Type[] SupportedMainTypes => [typeof(GdsBooking), typeof(GdsEmd)];

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session,
            DataContext context, CancellationToken ct)
        {
            var result = (RefundEmdResultAnswer)resultData;
            // Only EMDs flagged IsActual are considered; if none remain the action ends as
            // Skipped, after the pending-changes commit has already run.
            var emds = (await book.GetEmdsAsync(context, ct).ConfigureAwait(false)).Where(x => x.IsActual).ToArray();
            return await RefundEmdAsync(context, session, result, emds, ct, book).ConfigureAwait(false);
        }

        protected override async Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book,
            GdsSession session, DataContext context, CancellationToken ct)
        {
            var result = (RefundEmdResultAnswer)resultData;
            // The single EMD is wrapped in an array and is not checked for IsActual here;
            // RefundEmdAsync handles a null book by skipping every commit and the final re-read.
            return await RefundEmdAsync(context, session, result, [emd], ct, book).ConfigureAwait(false);
        }

        private async Task<ActionStateEnum> RefundEmdAsync(DataContext context, GdsSession session, RefundEmdResultAnswer result,
            GdsEmd[] emdsAll, CancellationToken ct, GdsBooking book)
        {
            // Holds the latest commit-and-reread outcome; a successful commit from the refund loop
            // is reused at the end instead of issuing a separate re-read.
            GdsSession.GdsFunctionResult commitAndRereadResult = null;

            // Commit unsaved reservation changes first
            if (book != null && session.IsDirty)
            {
                // Unsaved session changes are committed before any refund command, waiting the
                // combined pause for all pausable operations.
                int delay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.AllPausable);
                commitAndRereadResult = await session.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
                if (!commitAndRereadResult.OK)
                {
                    // A failed commit records the error, reports it to the work item and fails the
                    // action before any EMD is touched.
                    result.HistoryEvent = HistoryItemErrorCommitReread.Record(context, session, commitAndRereadResult);
                    result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "Commit/re-read error.";
                    await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent);
                    return ActionStateEnum.Failed;
                }
            }

            if (emdsAll.Length == 0)
            {
                result.HistoryEvent = HistoryItemRefundEmdNoEmds.Record(context, session);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "There are no actual EMDs in the reservation.";
                return ActionStateEnum.Skipped;
            }

            // allEmdsToRefund keeps every EMD for reporting and is exposed through
            // result.EmdsToRefund, while emdsToRefund is the working list that shrinks. Both hold
            // the same EmdToRefund objects, so errors set on excluded entries are visible in the
            // result.
            var allEmdsToRefund = emdsAll.Select(x => new EmdToRefund(x)).ToArray();
            result.EmdsToRefund = allEmdsToRefund;
            var emdsToRefund = allEmdsToRefund.ToList();

            // First check: EMDs whose SyncState is not Read have no trustworthy GDS data and are
            // dropped.
            var nonRefundable = allEmdsToRefund.Where(x => x.Emd.SyncState != SyncStateEnum.Read).ToArray();
            if (nonRefundable.Length > 0)
            {
                result.HistoryEvent = HistoryItemRefundEmdNotSynchronized.Record(context, session, nonRefundable);
                foreach (var emd in nonRefundable)
                {
                    emd.Error = "EMD data not read from GDS";
                    emd.Refunded = false;
                    emdsToRefund.Remove(emd);
                }
            }

            // After every exclusion stage, an empty working list records NoWork over all EMDs and
            // returns Skipped. HistoryEvent is overwritten at each stage, so only the latest
            // record stays on the result.
            if (emdsToRefund.Count == 0)
            {
                result.HistoryEvent = HistoryItemRefundEmdNoWork.Record(context, session, allEmdsToRefund);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "EMD data not read from GDS";
                return ActionStateEnum.Skipped;
            }

            // Dropping EMDs with null or empty Coupons guarantees that the later Coupons.All and
            // Coupons.Any calls never see a null array.
            nonRefundable = emdsToRefund.Where(x => x.Emd.Coupons == null || x.Emd.Coupons.Length == 0).ToArray();
            if (nonRefundable.Length > 0)
            {
                result.HistoryEvent = HistoryItemRefundEmdNoCoupons.Record(context, session, nonRefundable);
                foreach (var emd in nonRefundable)
                {
                    emd.Error = "No coupons";
                    emd.Refunded = false;
                    emd.NothingToRefund = true;
                    emdsToRefund.Remove(emd);
                }
            }

            if (emdsToRefund.Count == 0)
            {
                result.HistoryEvent = HistoryItemRefundEmdNoWork.Record(context, session, allEmdsToRefund);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No coupons in EMD";
                return ActionStateEnum.Skipped;
            }

            // Amadeus only: EMDs carrying non-zero taxes are excluded because refunding them is
            // not implemented for that GDS.
            if (session.GDSType == GdsEnum.Amadeus)
            {
                nonRefundable = emdsToRefund.Where(x => x.Emd.Taxes != null && !x.Emd.Taxes.IsZero).ToArray();
                if (nonRefundable.Length > 0)
                {
                    foreach (var emd in nonRefundable)
                    {
                        emd.Error = "EMD has taxes. Refund not implemented.";
                        emd.Refunded = false;
                        emd.NothingToRefund = true;
                        emdsToRefund.Remove(emd);
                    }

                    result.HistoryEvent = HistoryItemRefundEmdNonRefundable.Record(context, session, nonRefundable);
                }

                if (emdsToRefund.Count == 0)
                {
                    result.HistoryEvent = HistoryItemRefundEmdNoWork.Record(context, session, allEmdsToRefund);
                    result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "All EMDs with taxes.";
                    return ActionStateEnum.Skipped;
                }
            }

            // For every GDS, an EMD is excluded when all of its coupons carry the NonRefundable
            // indicator; a coupon with null indicators counts as refundable.
            nonRefundable = emdsToRefund.Where(x => x.Emd.Coupons.All(
                c => c.CouponIndicators != null &&
                     c.CouponIndicators.Any(ind => ind == GdsOptionalServiceIndicatorEnum.NonRefundable))).ToArray();
            if (nonRefundable.Length > 0)
            {
                foreach (var emd in nonRefundable)
                {
                    emd.Error = "All coupons has indicator \"non-refundable\".";
                    emd.Refunded = false;
                    emd.NothingToRefund = true;
                    emdsToRefund.Remove(emd);
                }

                result.HistoryEvent = HistoryItemRefundEmdNonRefundable.Record(context, session, nonRefundable);
            }

            // Amadeus is stricter. For example, an EMD with one NonRefundable coupon and one plain
            // coupon survives the check above but is excluded here.
            if (session.GDSType == GdsEnum.Amadeus)
            {
                nonRefundable = emdsToRefund.Where(x => x.Emd.Coupons.Any(
                    c => c.CouponIndicators != null &&
                         c.CouponIndicators.Any(ind => ind == GdsOptionalServiceIndicatorEnum.NonRefundable))).ToArray();
                if (nonRefundable.Length > 0)
                {
                    foreach (var emd in nonRefundable)
                    {
                        emd.Error = "At least one coupon has indicator \"non-refundable\".";
                        emd.Refunded = false;
                        emd.NothingToRefund = true;
                        emdsToRefund.Remove(emd);
                    }

                    result.HistoryEvent = HistoryItemRefundEmdNonRefundable.Record(context, session, nonRefundable);
                }
            }

            if (emdsToRefund.Count == 0)
            {
                result.HistoryEvent = HistoryItemRefundEmdNoWork.Record(context, session, allEmdsToRefund);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "All coupons has indicator \"non-refundable\".";
                return ActionStateEnum.Skipped;
            }

            // A coupon counts as refundable only in Open or AirportControl status; EMDs with no
            // such coupon are dropped for every GDS.
            nonRefundable = emdsToRefund.Where(x => x.Emd.Coupons.All(c =>
                c.CouponStatus != EmdStatusEnum.Open && c.CouponStatus != EmdStatusEnum.AirportControl)).ToArray();
            if (nonRefundable.Length > 0)
            {
                foreach (var emd in nonRefundable)
                {
                    emd.Error = "All coupons has non-refundable status.";
                    emd.Refunded = false;
                    emd.NothingToRefund = true;
                    emdsToRefund.Remove(emd);
                }

                result.HistoryEvent = HistoryItemRefundEmdNonRefundable.Record(context, session, nonRefundable);
            }

            // Amadeus again applies the stricter rule. For example, coupons Open and Used pass the
            // all-coupons check but fail this any-coupon check.
            if (session.GDSType == GdsEnum.Amadeus)
            {
                nonRefundable = emdsToRefund.Where(x =>
                    x.Emd.Coupons.Any(c => c.CouponStatus != EmdStatusEnum.Open && c.CouponStatus != EmdStatusEnum.AirportControl)).ToArray();
                if (nonRefundable.Length > 0)
                {
                    foreach (var emd in nonRefundable)
                    {
                        emd.Error = "At least one coupon has non-refundable status.";
                        emd.Refunded = false;
                        emd.NothingToRefund = true;
                        emdsToRefund.Remove(emd);
                    }

                    result.HistoryEvent = HistoryItemRefundEmdNonRefundable.Record(context, session, nonRefundable);
                }
            }

            if (emdsToRefund.Count == 0)
            {
                result.HistoryEvent = HistoryItemRefundEmdNoWork.Record(context, session, allEmdsToRefund);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "All coupons has non-refundable status.";
                return ActionStateEnum.Skipped;
            }

            if (Filter != null)
            {
                // Rejected EMDs are gathered first and removed afterwards, because emdsToRefund
                // cannot be modified while it is being enumerated. The filter is awaited for one
                // EMD at a time.
                var filtered = new List<EmdToRefund>();
                foreach (var emd in emdsToRefund)
                {
                    ConditionResultEx checkResult = await Filter.IsAcceptAsync(session.GDSType, emd.Emd, context, ct).ConfigureAwait(false);
                    if (checkResult.Result == false)
                        filtered.Add(emd);
                }

                nonRefundable = filtered.ToArray();
                if (nonRefundable.Length > 0)
                {
                    foreach (var emd in nonRefundable)
                    {
                        emd.Refunded = false;
                        emd.NothingToRefund = true;
                        emd.Error = "EMD filtered by custom filter.";
                        emdsToRefund.Remove(emd);
                    }

                    result.HistoryEvent = HistoryItemRefundEmdFiltered.Record(context, session, nonRefundable);
                }

                if (emdsToRefund.Count == 0)
                {
                    result.HistoryEvent = HistoryItemRefundEmdNoWork.Record(context, session, allEmdsToRefund);
                    result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "EMD filtered by custom filter.";
                    return ActionStateEnum.Skipped;
                }
            }

            string defaultPcc = session.CurrentPCC;
            // Each remaining EMD resolves its PCC, falling back to the session's current PCC;
            // Distinct ensures each office is looked up only once.
            var pccs = emdsToRefund.Where(x => !x.NothingToRefund).Select(x => x.GetPcc(context, session.GDSType, defaultPcc)).Distinct();
            var offices = new List<GdsOfficeInfo>();
            foreach (var pcc in pccs)
            {
                GdsOfficeInfo office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, pcc, false, ct).ConfigureAwait(false);
                // A missing or auto-created office is recorded in history and fails the action
                // before any EMD is refunded.
                if (office == null || office.IsAutoCreated)
                {
                    HistoryItemRefundEmdOfficeError.Record(context, session, pcc, office, emdsToRefund.ToArray());
                    return ActionStateEnum.Failed;
                }
                else
                {
                    offices.Add(office);
                }
            }

            // Resetting here keeps the pre-refund commit from counting as the post-refund re-read
            // in the final verification block.
            HistoryItemRefundEmdToRefund.Record(context, session, emdsToRefund.ToArray());
            commitAndRereadResult = null;

            // All PCC switches happen inside a GdsPccScope, which is disposed asynchronously when
            // the loop ends or any return leaves it.
            await using (var _ = new GdsPccScope(context, session))
            {
                foreach (var office in offices)
                {
                    // The previous PCC is kept only so a failed switch can be recorded with both
                    // offices.
                    string prevPcc = session.CurrentPCC;

                    // A failed PCC switch postpones the work item using the default delay settings
                    // and returns Suspended rather than Failed.
                    if (!await session.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false))
                    {
                        result.HistoryEvent = HistoryItemRefundEmdSwitchOfficeError.Record(context, session, prevPcc, office.OfficeId);
                        await result.WorkItem.ErrorAsync(context, result.HistoryEvent,
                            new PostponeRequestData(Title, TimeSpan.FromMinutes(Settings.GDSCommonSettings.DefaultPostponeDelay),
                                                    Settings.GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
                        return ActionStateEnum.Suspended;
                    }

                    // Printers are designated per office from that office's settings; the
                    // PrintersContext is disposed after that office's EMDs are processed.
                    await using (PrintersContext printers =
                        await session.SetPrintersAsync(context, office.TicketPrinterCountryCode, null, office.HardcopyPrinterAddress,
                                                       office.InvoiceItineraryPrinterAddress, ct).ConfigureAwait(false))
                    {
                        // Without designated printers the work is postponed like a failed switch,
                        // and the printers' error text becomes ErrorInfo.
                        if (!printers.IsDesignated)
                        {
                            result.HistoryEvent = HistoryItemRefundEmdPrinterError.Record(context, session, printers);
                            await result.WorkItem.ErrorAsync(context, result.HistoryEvent,
                                new PostponeRequestData(Title, TimeSpan.FromMinutes(Settings.GDSCommonSettings.DefaultPostponeDelay),
                                                        Settings.GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
                            result.ErrorInfo = printers.Error;
                            return ActionStateEnum.Suspended;
                        }
                        // Each office handles only the EMDs whose PCC matches its OfficeId and
                        // that have not been attempted yet (Refunded is null), so every EMD is
                        // refunded at most once.
                        foreach (var toRefund in emdsToRefund.Where(x => !x.NothingToRefund && !x.Refunded.HasValue &&
                            x.GetPcc(context, session.GDSType, defaultPcc) == office.OfficeId))
                        {
                            if (toRefund.Refunded != null)
                                continue;
                            // The first failed refund stops the whole action; EMDs not yet
                            // attempted keep Refunded as null. The session's last error is used
                            // only when no error is already set.
                            if (!await session.RefundEmdAsync(context, toRefund, ct).ConfigureAwait(false))
                            {
                                toRefund.Refunded = false;
                                toRefund.Error ??= session.LastCommandError;
                                result.HistoryEvent = HistoryItemRefundEmdError.Record(context, session, emdsToRefund.ToArray());
                                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? session.LastCommandError ?? "Refund error.";
                                return ActionStateEnum.Failed;
                            }
                            // After a successful refund the local EMD copy is updated to match:
                            // timestamp, every coupon set to RF/Refunded, then saved.
                            toRefund.Emd.RefundedUtc = DateTime.UtcNow;
                            foreach (var coupon in toRefund.Emd.Coupons)
                            {
                                coupon.Status = "RF";
                                coupon.CouponStatus = EmdStatusEnum.Refunded;
                            }
                            await toRefund.Emd.SaveAsync(context, true, ct).ConfigureAwait(false);
                            if (book != null)
                            {
                                // The pause is taken from the supplier's EmdRefund policy; a zero
                                // policy is replaced by 5, so the commit always waits at least
                                // that long.
                                int delay = GdsPausePolicy.GetTotalDelay(context, toRefund.Emd.SupplierCode, GdsOperationType.EmdRefund);
                                if (delay == 0)
                                    delay = 5;
                                commitAndRereadResult = await session.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
                                if (!commitAndRereadResult.OK)
                                {
                                    toRefund.Refunded = false;
                                    toRefund.Error ??= session.LastCommandError;
                                    result.HistoryEvent = HistoryItemErrorCommitReread.Record(context, session, commitAndRereadResult);
                                    result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "Commit/re-read error.";
                                    await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent);
                                    return ActionStateEnum.Failed;
                                }
                            }
                            // Refunded becomes true only after the refund and, when a booking
                            // exists, its commit have both succeeded.
                            toRefund.Refunded = true;
                        }
                    }
                }
            }

            // Final verification runs only for a booking. It re-reads the reservation and checks
            // each refund claim against the fresh GDS data.
            if (book != null)
            {
                // The hints are saved so the finally block can restore them even on early return;
                // meanwhile, caching is disabled and reload from source is forced.
                BackendHintEnum backendHints = context.BackendHints;
                CacheUseHint cacheUse = context.CacheUse;
                try
                {
                    context.BackendHints = context.BackendHints | BackendHintEnum.ForceReloadTitle;
                    context.CacheUse = CacheUseHint.UseCacheForNever | CacheUseHint.ForceReReadTitle | CacheUseHint.ForceReReadFromSource;

                    // A successful commit-and-reread from the last refund already reflects the GDS
                    // state; otherwise an explicit re-read is issued.
                    if (commitAndRereadResult?.OK != true)
                        commitAndRereadResult = await session.ReReadAsync(context, book, ct).ConfigureAwait(false);

                    if (!commitAndRereadResult.OK)
                    {
                        result.HistoryEvent = HistoryItemErrorReread.Record(context, session, commitAndRereadResult);
                        result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "Re-read error.";
                        return ActionStateEnum.Failed;
                    }

                    var emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
                    foreach (var toRefund in allEmdsToRefund)
                    {
                        // EMDs are matched by EmdNumber. A claimed refund is revoked if the EMD is
                        // missing after re-read, or if any fresh coupon is still Open or
                        // AirportControl.
                        var emd = emds.FirstOrDefault(x => x.EmdNumber == toRefund.Emd.EmdNumber);
                        if (emd == null)
                        {
                            if (toRefund.Refunded == true)
                            {
                                toRefund.Refunded = false;
                                toRefund.Error ??= "No EMD found in PNR after refund completed.";
                            }
                        }
                        else
                        {
                            // The stored EMD is replaced with the freshly read one, so the result
                            // reports current GDS data even for excluded EMDs.
                            toRefund.Emd = emd;
                            if (toRefund.Refunded == true && emd.Coupons != null &&
                                emd.Coupons.Any(cpn => cpn.CouponStatus == EmdStatusEnum.Open || cpn.CouponStatus == EmdStatusEnum.AirportControl))
                            {
                                toRefund.Refunded = false;
                                toRefund.Error ??= "Non-refunded coupon detected.";
                            }
                        }
                    }
                }
                finally
                {
                    context.BackendHints = backendHints;
                    context.CacheUse = cacheUse;
                }
            }

            // The outcome is judged only on the working list, and excluded EMDs do not count. For
            // example, three EMDs, one dropped for having no coupons, two refunded and verified
            // give Completed; one revoked by verification gives Failed.
            result.HistoryEvent = HistoryItemRefundEmdResult.Record(context, session, allEmdsToRefund);
            return emdsToRefund.All(x => x.Refunded == true) ? ActionStateEnum.Completed : ActionStateEnum.Failed;
        }
    }
}
