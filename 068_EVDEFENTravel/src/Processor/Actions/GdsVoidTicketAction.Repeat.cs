/*
 * Voids a set of tickets through a GDS session and then updates the ticket, booking and
 * optimization records to match. Printers are designated first; if that fails, the work item is
 * postponed with an error. Otherwise the tickets that are neither voided nor outside their void
 * period are sent to the session in one void call, and success or error is recorded in history.
 * Each attempted ticket is reread with caches bypassed and saved. Tickets reported as voided are
 * stamped on both the light and the full record. If the work item carries optimization data, its
 * known ticket numbers are refreshed. Last of all, the booking's tickets and ticket value are
 * refreshed and saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Actions
{
    [DataContract]
    public class GdsVoidTicketAction : GdsActionBase
    {
        /// <summary>
        /// Candidate tickets as passed in; error history lists all of them, and only these objects
        /// are updated when their number is reported as voided.
        /// </summary>
        private readonly GdsTicketTiny[] _tickets;
        private readonly string _ticketPrinterCountryCode;
        private readonly string _hardcopyPrinterAddress;
        private readonly string _invoiceItineraryPrinterAddress;

        public GdsVoidTicketAction(GdsTicketTiny[] tickets, string ticketPrinterCountryCode, string hardcopyPrinterAddress, string invoiceItineraryPrinterAddress)
            :base(typeof(ActionResultAnswer), false, GlobalStrings.VoidTicketAction_DisplayName)
        {
            _tickets = tickets;
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            _hardcopyPrinterAddress = hardcopyPrinterAddress;
            _invoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress;
        }

        /// <summary>
        /// Unset on printer failure, empty when nothing qualifies, otherwise the session's list of
        /// voided numbers.
        /// </summary>
        public string[] VoidedTicketNumbers { get; private set; }

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // Picks the first work item data object whose exact type is
            // GdsBookingOptimizationData; it is null when there is none, and then the refresh of
            // known ticket numbers below is skipped.
            GdsBookingOptimizationData? optimizationData = resultData.WorkItem.GetWorkItemDataObjects(context).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

            //? Designate Printers for ticket/EMD Mask print and void them
            await using var printers = await session.SetPrintersAsync(context, _ticketPrinterCountryCode, null, _hardcopyPrinterAddress, _invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
            // The printer designation stays alive until the method returns and is then disposed by
            // the await using declaration.
            if (!printers.IsDesignated)
            {
                var postponeEvent = HistoryItemVoidTicketPrinterError.Record(context, session, printers);
                await resultData.WorkItem.ErrorAsync(context, postponeEvent,
                    new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId, null),
                    null).ConfigureAwait(false);
                resultData.ErrorInfo = printers.Error;
                return ActionStateEnum.Error;
            }

            //? Check tkt eligibility for void
            var toVoid = new List<GdsTicketTiny>();
            // The session's current PCC takes precedence over the ticket's own PCC in the void
            // period check.
            foreach (GdsTicketTiny ticket in _tickets)
            {
                if (ticket.IsVoided)
                    continue;

                // check if we want (and can) void this ticket now...
                if (!await ticket.IsInVoidPeriodAsync(context, session.GDSType, session.CurrentPCC ?? ticket.PCC, ct).ConfigureAwait(false))
                    continue;

                toVoid.Add(ticket);
            }

            // Nothing eligible ends as Canceled, not Error, with an empty voided list.
            if (toVoid.Count == 0)
            {
                HistoryItemVoidTicketActionNothingToVoid.Record(context, session);
                VoidedTicketNumbers = Array.Empty<string>();
                return ActionStateEnum.Canceled;
            }

            //? Void ticket itself
            var voidResult = await session.VoidTicketAsync(context, book, toVoid.ToArray(), ct).ConfigureAwait(false);
            ActionStateEnum result;
            // On failure, any numbers the session still reports as voided are handled below.
            // ErrorInfo falls back from the result message to the last command error to a fixed
            // text.
            if (!voidResult.Result)
            {
                VoidedTicketNumbers = voidResult.VoidedTicketNumbers ?? Array.Empty<string>();
                resultData.ErrorInfo = voidResult.Message ?? session.LastCommandError ?? "Unknown error.";
                HistoryItemVoidTicketActionError.Record(context, session, _tickets.Select(x => x.DisplayTicketNo).ToArray(), VoidedTicketNumbers, voidResult.Message ?? session.LastCommandError);
                result = ActionStateEnum.Error;
            }
            else
            {
                VoidedTicketNumbers = voidResult.VoidedTicketNumbers;
                result = ActionStateEnum.Ok;
                HistoryItemVoidTicketActionSuccess.Record(context, session, VoidedTicketNumbers);
            }

            // One timestamp is taken so every ticket from this run gets the same void time on both
            // the light and the full record.
            var voidTimeUtc = DateTime.UtcNow;
            //? Mark all voided tkts with status
            foreach (GdsTicketTiny ticketTiny in toVoid)
            {
                var hints = context.BackendHints;
                var oldCacheUse = context.CacheUse;

                try
                {
                    // Bypassing the external and main caches and forcing AvoidCache makes
                    // GetTicketAsync read the ticket after the void. The finally block restores
                    // the original context settings even on an exception.
                    context.BackendHints = BackendHintEnum.All & ~(BackendHintEnum.HintCacheExternal | BackendHintEnum.HintCacheMain);
                    context.CacheUse = (context.CacheUse & ~CacheUseHint.PreferReadOnlyCache) | CacheUseHint.AvoidCache;

                    var tkt = await GdsTicket.GetTicketAsync(ticketTiny.TicketNo, context, book.GdsType, ct).ConfigureAwait(false);
                    await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                finally
                {
                    context.BackendHints = hints;
                    context.CacheUse = oldCacheUse;
                }
            }

            //? Mark all void tickets
            foreach (string tktNo in VoidedTicketNumbers)
            {
                // Only input tickets whose TicketNo equals a reported number are updated; other
                // numbers are ignored.
                GdsTicketTiny? tinyTkt = _tickets.FirstOrDefault(t => t.TicketNo == tktNo);
                if (tinyTkt != null)
                {
                    tinyTkt.Voided = voidTimeUtc;

                    //! Mark "voided by" for both ticket and all optional coupons
                    string? issuer = GDSCommonSettings.GdsTicketIssuerName;
                    // The issuer falls back from the configured name, to the only Scheme's name
                    // when exactly one exists, to the application name; the result then goes
                    // through Truncate with a limit of 20.
                    if (String.IsNullOrWhiteSpace(issuer))
                    {
                        var schemes = context.GetObjects<Scheme>(false);
                        if (schemes.Length == 1)
                        {
                            issuer = schemes[0].Name;
                        }
                    }
                    if (String.IsNullOrWhiteSpace(issuer))
                        issuer = DiagnosticHelper.AppName;

                    tinyTkt.VoidedBy = issuer.Truncate(20, true);
                    // The light record is flagged as no longer actual, system-voided and "VOID"
                    // before it is saved.
                    tinyTkt.IsActual = false;
                    tinyTkt.IsSystemVoid = true;
                    tinyTkt.StatusString = "VOID";
                    await tinyTkt.SaveAsync(context, tinyTkt.EditMode, ct).ConfigureAwait(false);

                    // Update the full ticket
                    var tkt = await tinyTkt.GetTicketAsync(context, true, ct).ConfigureAwait(false);
                    // If the full ticket still does not read as VOID, it gets an error sync result
                    // and all its coupons are forced to Void, so the stored ticket matches the
                    // void the session reported.
                    if (tkt.GeneralizedStatus != "VOID")
                    {
                        await tkt.SetSyncResultAsync(context, SyncStateEnum.Error, "Non-voided ticket status after void", ct).ConfigureAwait(false);
                        tkt.Coupons.ForEach(x => x.CouponStatus = GdsTicketCouponStatusEnum.Void);
                    }
                    tkt.VoidedUtc = voidTimeUtc;
                    await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
            }

            if (optimizationData != null)
            {
                // A null ticket list from the booking becomes an empty array before the known
                // numbers are updated.
                optimizationData.UpdateKnownTicketNumbers(context, await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false) ?? Array.Empty<GdsTicketTiny>());
                await optimizationData.SaveAsync(context, true, ct);
            }

            //? Refresh booking ticket coll and booking ticket value
            await book.GetTicketsAndUpdateTicketValueAsync(context, raiseErrors: !voidResult.Result, ct).ConfigureAwait(false);
            // The refresh just before this raises errors only when the void call failed; the
            // booking is saved on both outcomes.
            await book.SaveAsync(context, true, ct).ConfigureAwait(false);

            return result;
        }

        public override bool HasProperties => false;

    }
}
