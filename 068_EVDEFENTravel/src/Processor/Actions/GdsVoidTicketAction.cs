/*
 * Voids GDS tickets for a booking, then brings the stored ticket, booking and optimization records
 * in line with the result. OnDoAsync first designates printers on the session and suspends the
 * work item with a postpone request if that fails. It then keeps only the supplied tickets that
 * are not yet voided and are still inside their void period, and sends them in a single void call.
 * Success or failure is recorded in history. Each attempted ticket is then re-read from the
 * backend, each reported voided number is marked void locally, and the booking's ticket data is
 * refreshed and saved. Once obtained, the printer handle is disposed in a finally block on every
 * exit path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsVoidTicketAction : GdsActionBase
    {
        /// <summary>
        /// Candidate tickets. Which ones are voided is decided at run time, and the matching
        /// instances are updated in place after the void.
        /// </summary>
        private readonly GdsTicketTiny[] _tickets;
        private readonly string _ticketPrinterCountryCode;
        private readonly string _hardcopyPrinterAddress;
        private readonly string _invoiceItineraryPrinterAddress;

        public GdsVoidTicketAction(GdsTicketTiny[] tickets, string ticketPrinterCountryCode,
            string hardcopyPrinterAddress, string invoiceItineraryPrinterAddress) : base(typeof(ActionResultAnswer),
            false,
            GlobalStrings.VoidTicketAction_DisplayName)
        {
            _tickets = tickets;
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            _hardcopyPrinterAddress = hardcopyPrinterAddress;
            _invoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress;
        }

        /// <summary>
        /// Left unset when printers cannot be designated. It is an empty array when nothing
        /// qualified, and otherwise holds the numbers the GDS reported as voided.
        /// </summary>
        public string[] VoidedTicketNumbers { get; private set; }

        protected async override Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session,
            DataContext context, CancellationToken ct)
        {
            // Matches on the exact runtime type, so a subclass instance would not be picked. When
            // nothing matches, the known-ticket update near the end is skipped.
            var optimizationData = resultData.WorkItem.GetWorkItemDataObjects(context)
                .FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

            var printers = await session.SetPrintersAsync(context, _ticketPrinterCountryCode, null, _hardcopyPrinterAddress, _invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
            try
            {
                // Without designated printers no void is attempted. A printer error is recorded
                // and the work item is errored with a postpone request that carries the default
                // delay in minutes, the maximum and the session id, so it can be retried later.
                if (!printers.IsDesignated)
                {
                    var historyEvent = await HistoryItemVoidTicketPrinterError.RecordAsync(context, session, printers, ct).ConfigureAwait(false);
                    await resultData.WorkItem.ErrorAsync(context, historyEvent, new PostponeRequestData(this.Title,
                        TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax,
                        session.SessionId), null).ConfigureAwait(false);
                    resultData.ErrorInfo = printers.Error;
                    return ActionStateEnum.Suspended;
                }

                var toVoid = new List<GdsTicketTiny>();

                // Already-voided tickets are dropped. The void-period check uses the session's
                // current PCC and falls back to the ticket's own PCC when the session has none.
                foreach (var ticket in _tickets)
                {
                    if (ticket.IsVoided)
                        continue;
                    if (!await ticket.IsInVoidPeriodAsync(context, session.GDSType, session.CurrentPCC ?? ticket.PCC, ct).ConfigureAwait(false))
                        continue;
                    toVoid.Add(ticket);
                }

                // With nothing to void, no GDS call is made and no records are touched.
                if (toVoid.Count == 0)
                {
                    await HistoryItemVoidTicketActionNothingToVoid.RecordAsync(context, session, ct).ConfigureAwait(false);
                    VoidedTicketNumbers = Array.Empty<string>();
                    return ActionStateEnum.Skipped;
                }

                var voidResult = await session.VoidTicketAsync(context, book, toVoid.ToArray(), ct).ConfigureAwait(false);

                ActionStateEnum result;
                // On failure the GDS may still report some numbers as voided, and processing
                // continues below so those are marked too. The error text falls back from the
                // result message to the session's last command error and then to a fixed string.
                // History lists every supplied ticket number, not only the attempted ones.
                if (!voidResult.Result)
                {
                    VoidedTicketNumbers = voidResult.VoidedTicketNumbers ?? Array.Empty<string>();
                    resultData.ErrorInfo = voidResult.Message ?? session.LastCommandError ?? "Unknown error.";
                    await HistoryItemVoidTicketActionError.RecordAsync(context, session,
                            _tickets.Select(x=>x.DisplayTicketNo).ToArray(),
                            VoidedTicketNumbers, voidResult.Message ?? session.LastCommandError, ct)
                        .ConfigureAwait(false);
                    result = ActionStateEnum.Suspended;
                }
                else
                {
                    VoidedTicketNumbers = voidResult.VoidedTicketNumbers;
                    result = ActionStateEnum.Successful;
                    await HistoryItemVoidTicketActionSuccess.RecordAsync(context, session, VoidedTicketNumbers, ct).ConfigureAwait(false);
                }

                // One timestamp is shared by the lightweight and full ticket records, so both
                // carry the same void time.
                var voidTimeUtc = DateTime.UtcNow;

                // Each attempted ticket is re-read with write-back and read-back hints and with
                // the one-record cache flag cleared, then saved. This stores the state the GDS
                // holds after the void. The finally block restores the caller's hints even if a
                // read or save throws.
                foreach (var ticketTiny in toVoid)
                {
                    var hints = context.BackendHints;
                    var oldCacheUse = context.CacheUse;
                    try
                    {
                        context.BackendHints = BackendHintEnum.WriteBack | BackendHintEnum.ReadBack;
                        context.CacheUse &= ~CacheUseHint.OneRecord;
                        context.CacheUse |= CacheUseHint.None;
                        var tkt = await GdsTicket.GetTicketAsync(ticketTiny.TicketNo, context, book.GdsType, ct).ConfigureAwait(false);
                        await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
                    }
                    finally
                    {
                        context.BackendHints = hints;
                        context.CacheUse = oldCacheUse;
                    }
                }

                // Only numbers that match a supplied ticket's TicketNo are updated. Any other
                // reported number is ignored.
                foreach (var tktNo in VoidedTicketNumbers)
                {
                    var tinyTkt = _tickets.FirstOrDefault(t=>t.TicketNo == tktNo);
                    if (tinyTkt != null)
                    {
                        tinyTkt.Voided = voidTimeUtc;
                        // The issuer is the configured name. If that is blank, it is the workflow
                        // scheme's name when exactly one scheme exists, and otherwise the
                        // application name. It is cut to 20 characters.
                        var issuer = GDSCommonSettings.GdsTicketIssuerName;
                        if (string.IsNullOrWhiteSpace(issuer))
                        {
                            var schemes = context.GetObjects<EVDEFEN.Processor.WF.Scheme>();
                            if (schemes.Length == 1)
                            {
                                issuer = schemes[0].Name;
                            }
                        }
                        if (string.IsNullOrWhiteSpace(issuer))
                            issuer = DiagnosticHelper.AppName;
                        tinyTkt.VoidedBy = issuer.Truncate(20);
                        tinyTkt.IsActual = false;
                        tinyTkt.IsSystemVoid = true;
                        tinyTkt.StatusString = "VOID";
                        await tinyTkt.SaveAsync(context, tinyTkt.EditMode, ct).ConfigureAwait(false);

                        var tkt = await tinyTkt.GetTicketAsync(context, true, ct).ConfigureAwait(false);
                        // If the full ticket still does not read VOID, it is flagged out of sync
                        // and every coupon is forced to Void before it is saved with the void
                        // time.
                        if (tkt.GeneralizedStatus != "VOID")
                        {
                            await tkt.SetSyncResultAsync(context, SyncStateEnum.OutOfSync, "Non-voided ticket status after void", ct).ConfigureAwait(false);
                            tkt.Coupons.ForEach(x =>
                                x.CouponStatus = GdsTicketCouponStatusEnum.Void);
                        }
                        tkt.VoidedUtc = voidTimeUtc;
                        await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
                    }
                }

                if (optimizationData != null)
                {
                    // A null ticket list from the booking is replaced by an empty array.
                    optimizationData.UpdateKnownTicketNumbers(context,await book.GetTicketsAsync(context, ct).ConfigureAwait(false) ?? Array.Empty<GdsTicketTiny>());
                    await optimizationData.SaveAsync(context, true, ct).ConfigureAwait(false);
                }

                // The flag passed here is true only when the void call failed.
                await book.GetTicketsAndUpdateTicketValueAsync(context, !voidResult.Result, ct).ConfigureAwait(false);
                await book.SaveAsync(context, true, ct).ConfigureAwait(false);

                return result;
            }
            finally
            {
                if (printers != null)
                    await printers.DisposeAsync();
            }
        }

        public override bool HasProperties => false;
    }
}
