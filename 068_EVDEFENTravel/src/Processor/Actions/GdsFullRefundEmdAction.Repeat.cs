/*
 * Runs a full refund of EMDs for a GDS booking, or for a single EMD, and records each outcome as a
 * history event on a RefundEmdResultAnswer. Both entry points feed one shared routine. That
 * routine keeps only synchronized documents, stops if any coupon is non-refundable, and keeps EMDs
 * whose coupons are all Open or AirportControl. It then resolves an office per PCC and, office by
 * office, switches PCC and printers and refunds each document. After each refund it saves the
 * coupons as refunded and, with a booking, commits and rereads it. The returned state tells the
 * caller to finish, to wait for a schedule, or to postpone after a warning.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.Messaging.Infos.Booking;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using GdsHistory = EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.Processor.Actions
{
  /// <summary>
  /// Handles both a booking and a standalone EMD; WaiverCode is the only per-instance setting and
  /// is applied to every EMD refunded in one run.
  /// </summary>
  public class GdsFullRefundEmdAction : GdsActionBase
  {
    /// <summary>
    /// The result type passed to the base is the one both OnDo methods cast resultData to, so the
    /// two must stay in step.
    /// </summary>
    public GdsFullRefundEmdAction(string waiverCode) : base(typeof(RefundEmdResultAnswer), false, "Full Refund")
    {
      WaiverCode = waiverCode;
    }

    public string WaiverCode { get; }
    public override bool HasProperties => true;
    public override Type[] SupportedMainTypes => new Type[] { typeof(GdsBooking), typeof(GdsEmd) };

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
      var result = (RefundEmdResultAnswer)resultData;
      var emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
      // A booking without EMDs is not an error: it ends with Success and a "no tickets" history
      // event.
      if (emds.Length == 0)
      {
        result.HistoryEvent = HistoryItemRefundTicketsNoTickets.Record(context, session, typeof(GdsEmd));
        result.ErrorInfo = result.HistoryEvent?.ToString(context);
        return ActionStateEnum.Success;
      }
      return await RefundEmdAsync(context, session, result, emds, ct, book).ConfigureAwait(false);
    }

    protected override async Task<ActionStateEnum> OnDoEmdAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
      var result = (RefundEmdResultAnswer)resultData;
      return await RefundEmdAsync(context, session, result, new GdsEmd[] { emd }, ct, book).ConfigureAwait(false);
    }

    private async Task<ActionStateEnum> RefundEmdAsync(DataContext context, GdsSession session, RefundEmdResultAnswer result, GdsEmd[] emdsAll, CancellationToken ct, GdsBooking book)
    {
      if (emdsAll.Length == 0)
      {
        result.HistoryEvent = HistoryItemRefundTicketsNoTickets.Record(context, session, typeof(GdsEmd));
        result.ErrorInfo = result.HistoryEvent?.ToString(context);
        return ActionStateEnum.Success;
      }
      // Only synchronized documents go on to refund, so a document still out of sync with the GDS
      // is never touched.
      var emds = emdsAll.Where(x => x.SyncState == SyncStateEnum.Synchronized).ToArray();
      if (emds.Length == 0)
      {
        result.HistoryEvent = HistoryItemRefundTicketsNoSynchronizedDocs.Record(context, session, emdsAll);
        result.ErrorInfo = result.HistoryEvent?.ToString(context);
        return ActionStateEnum.Success;
      }
      // A partial set is only noted here and the run continues; this event stays on the result
      // only until a later step assigns HistoryEvent again.
      if (emds.Length != emdsAll.Length)
        result.HistoryEvent = HistoryItemRefundTicketsNoSynchronizedDocs.Record(context, session, emdsAll.Where(x => x.IsActual && x.SyncState != SyncStateEnum.Synchronized).ToArray());
      // One non-refundable coupon on any synchronized EMD stops the whole run, not just that EMD;
      // null CouponIndicators count as none.
      if (emds.SelectMany(x => x.Coupons).SelectMany(x => x.CouponIndicators ?? Array.Empty<GdsOptionalServiceIndicatorEnum>()).Any(x => x == GdsOptionalServiceIndicatorEnum.NonRefundable))
      {
        result.HistoryEvent = HistoryItemRefundNonRefundableEmd.Record(context, session, emds.Where(x => x.Coupons.Any(cpn => cpn.CouponIndicators?.Any(y => y == GdsOptionalServiceIndicatorEnum.NonRefundable) == true)).Select(x => x.EmdNumber).ToArray());
        result.ErrorInfo = result.HistoryEvent?.ToString(context);
        return ActionStateEnum.Success;
      }
      // An EMD qualifies only if every coupon is Open or AirportControl, so one used coupon
      // excludes the whole document.
      var emdsToRefund = emds.Where(x => x.Coupons.All(cpn => cpn.CouponStatus == EmdStatusEnum.Open || cpn.CouponStatus == EmdStatusEnum.AirportControl)).Select(x => new EmdToRefund(x)).ToArray();
      if (emdsToRefund.Length == 0 || emdsToRefund.All(x => x.NothingToRefund))
      {
        result.HistoryEvent = HistoryItemRefundTicketsNoWork.Record(context, session, emds, emdsToRefund);
        result.ErrorInfo = result.HistoryEvent?.ToString(context);
        return ActionStateEnum.Success;
      }
      // The trimmed waiver code is filled as a template against the work item's objects once, then
      // shared by all EMDs being refunded.
      var waiverCode = await (WaiverCode?.Trim()).FillTemplateStringAsync(context, await result.WorkItem.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);
      foreach (var toRefund in emdsToRefund.Where(x => !x.NothingToRefund))
      {
        toRefund.WaiverCode = waiverCode;
      }
      var defaultPcc = session.CurrentPCC;
      // Each EMD picks its own PCC, falling back to the session's current one; Distinct gives one
      // office lookup per PCC.
      var pccs = emdsToRefund.Where(x => !x.NothingToRefund).Select(x => x.GetPcc(context, session.GDSType, defaultPcc)).Distinct();
      var offices = new System.Collections.Generic.List<GdsOfficeInfo>();
      foreach (var pcc in pccs)
      {
        var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, pcc, false, ct).ConfigureAwait(false);
        // A missing or auto-created office halts the run before any refund is sent, so no EMD is
        // left half-processed.
        if (office == null || office.IsAutoCreated)
        {
          HistoryItemRefundTicketsOfficeError.Record(context, session, pcc, office, emdsToRefund);
          return ActionStateEnum.WaitForSchedule;
        }
        offices.Add(office);
      }
      // Lists only entries whose Refunded is still unset, i.e. those about to be attempted.
      HistoryItemRefundTicketsToRefund.Record(context, session, emdsToRefund.Where(x => x.Refunded == null).ToArray());
      result.EmdsToRefund = emdsToRefund;
      GdsSession.GdsFunctionResult commitAndRereadResult = null;
      // All PCC switches happen inside this scope, which is disposed when the loops end or on any
      // early return.
      await using (var c = new GdsPccScope(context, session))
      {
        foreach (var office in offices)
        {
          var prevPcc = session.CurrentPCC;
          // If the switch fails, the work item is postponed by the default delay and Warning is
          // returned; EMDs for earlier offices may already be refunded.
          if (!await session.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false))
          {
            result.HistoryEvent = HistoryItemRefundTicketsSwitchOfficeError.Record(context, session, prevPcc, office.OfficeId);
            await result.WorkItem.ErrorAsync(context, result.HistoryEvent,
                new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
            return ActionStateEnum.Warning;
          }
          // Printers are set from this office's country code and addresses and disposed after its
          // EMDs are done.
          var printers = await session.SetPrintersAsync(context, office.TicketPrinterCountryCode, null, office.HardcopyPrinterAddress, office.InvoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
          await using (printers)
          {
            if (!printers.IsDesignated)
            {
              result.HistoryEvent = HistoryItemRefundTicketPrinterError.Record(context, session, printers);
              await result.WorkItem.ErrorAsync(context, result.HistoryEvent,
                  new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId)).ConfigureAwait(false);
              result.ErrorInfo = printers.Error;
              return ActionStateEnum.Warning;
            }
            // GetPcc is called with the same default as when offices were built, so each EMD lands
            // under exactly one office.
            foreach (var toRefund in emdsToRefund.Where(x => !x.NothingToRefund && x.GetPcc(context, session.GDSType, defaultPcc) == office.OfficeId))
            {
              // Entries already decided are skipped.
              if (toRefund.Refunded != null)
                continue;
              // The first GDS failure ends the run with WaitForSchedule; entries not yet attempted
              // keep Refunded null.
              if (!await session.FullRefundEmdAsync(context, toRefund, ct).ConfigureAwait(false))
              {
                toRefund.Refunded = false;
                toRefund.Error ??= session.LastCommandError;
                result.HistoryEvent = HistoryItemRefundTicketsError.Record(context, session, emdsToRefund);
                result.ErrorInfo = result.HistoryEvent?.ToString(context);
                return ActionStateEnum.WaitForSchedule;
              }
              // Local coupon state changes only after the GDS refund succeeded; the text status is
              // kept next to the enum status.
              toRefund.Emd.RefundedUtc = DateTime.UtcNow;
              foreach (var coupon in toRefund.Emd.Coupons)
              {
                coupon.Status = "RF"; // compatible with old logic
                coupon.CouponStatus = EmdStatusEnum.Refunded;
              }
              await toRefund.Emd.SaveAsync(context, true, ct).ConfigureAwait(false);
              if (book != null)
              {
                // Each refund is committed on its own: three EMDs mean three commit-and-reread
                // calls. A policy delay of 0 is replaced with 5.
                var delay = GdsPausePolicy.GetTotalDelay(context, toRefund.Emd.SupplierCode, GdsOperationType.EmdRefund);
                if (delay == 0) delay = 5;
                commitAndRereadResult = await session.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
                // A failed commit marks this EMD as not refunded even though the GDS refund call
                // succeeded, and leaves the run for a later schedule.
                if (!commitAndRereadResult.OK)
                {
                  toRefund.Refunded = false;
                  toRefund.Error ??= session.LastCommandError;
                  result.HistoryEvent = GdsHistory.HistoryItemErrorCommitReread.Record(context, session, commitAndRereadResult);
                  result.ErrorInfo = result.HistoryEvent?.ToString(context);
                  await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent);
                  return ActionStateEnum.WaitForSchedule;
                }
              }
              toRefund.Refunded = true;
            }
          }
        }
      }
      // The booking is reread with hints that force fresh data; the finally block restores the
      // caller's hints and cache use even on an early return.
      if (book != null)
      {
        var backendHints = context.BackendHints;
        var cacheUse = context.CacheUse;
        try
        {
          context.BackendHints |= BackendHintEnum.RereadDataFabricContext | BackendHintEnum.NoPreloading;
          context.CacheUse = CacheUseHint.Proc | CacheUseHint.Db | CacheUseHint.DbRelated | CacheUseHint.Actual;
          // Skipped when the last commit-and-reread already succeeded, avoiding a second reread.
          if (commitAndRereadResult?.OK != true)
            commitAndRereadResult = await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
          if (!commitAndRereadResult.OK)
          {
            result.HistoryEvent = GdsHistory.HistoryItemErrorReread.Record(context, session, commitAndRereadResult);
            result.ErrorInfo = result.HistoryEvent?.ToString(context);
            return ActionStateEnum.WaitForSchedule;
          }
          // Reloads EMDs so the final history event shows the state after the refunds.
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
        // Without a booking, each refunded entry is matched by number in emds; First throws if the
        // number is absent.
        foreach (var toRefund in emdsToRefund.Where(x => !x.NothingToRefund))
        {
          if (!toRefund.Refunded.GetValueOrDefault()) continue;
          var emd = emds.First(x => x.EmdNumber == toRefund.Emd.EmdNumber);
        }
      }
      result.HistoryEvent = HistoryItemRefundTicketsResult.Record(context, session, emdsToRefund, emds);
      // Finish requires every entry to have Refunded true; entries with NothingToRefund never get
      // it set, so any of them yields WaitForSchedule.
      return emdsToRefund.All(x => x.Refunded.GetValueOrDefault()) ? ActionStateEnum.Finish : ActionStateEnum.WaitForSchedule;
    }
  }
}
