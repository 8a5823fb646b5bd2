/*
 * Performs an involuntary full refund of GDS tickets, starting from either a booking or a single
 * ticket, and records a history event for each outcome. OnDoAsync and OnDoTktAsync narrow the
 * candidates to actual, synchronized tickets that Filter accepts, then pass them to
 * RefundTicketsAsync. That method fills each ticket's waiver, endorsement and texts from carrier
 * rules or from the action's own settings, checks coupons, and resolves one office per ticket.
 * Inside a GdsPccScope it then switches to each office and issues the refunds, committing and
 * rereading the booking after each refund. The TicketToRefund items are shared state for
 * WriteRemarks and SendZenbeviaIfNeed: Refunded (null while pending, then true or false),
 * RemarkWrote and ZenbeviaSent. Both helpers can therefore be called repeatedly and skip work
 * already done.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;
using AirGds = EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Refund action that accepts a GdsBooking or a GdsTicket as its main object and reports
    /// through a RefundTicketResultAnswer.
    /// </summary>
    public class GdsRefundTicketsAction : GdsActionBase
    {
        private SchemeType _schemeType = null;

        /// <summary>
        /// Only stores the settings. fromCarrierRules chooses between two sources for per-ticket
        /// values, and notRealRefund marks tickets as refunded without sending a refund command.
        /// </summary>
        public GdsRefundTicketsAction(
            bool fromCarrierRules,
            string waiverCode,
            bool copyWaiverCodeToEndorsement,
            string amadeusWaiverOption,
            TicketFilter filter,
            string endorsement,
            string tourCode,
            string freeText,
            string routingCode,
            bool notRealRefund,
            bool allowSubstituteByIata) :
            base(typeof(RefundTicketResultAnswer), false, "Full Refund")
        {
            WaiverCode = waiverCode;
            CopyWaiverCodeToEndorsement = copyWaiverCodeToEndorsement;
            AmadeusWaiverOption = amadeusWaiverOption;
            Filter = filter;
            Endorsement = endorsement;
            TourCode = tourCode;
            FreeText = freeText;
            RoutingCode = routingCode;
            FromCarrierRules = fromCarrierRules;
            NotRealRefund = notRealRefund;
            AllowSubstituteByIata = allowSubstituteByIata;
        }

        /// <summary>
        /// When true, waiver, endorsement, tour, routing and free-text values come from
        /// GdsTicketRefundableCarrierRules, and the action's own WaiverCode, Endorsement, TourCode,
        /// FreeText, RoutingCode and AmadeusWaiverOption are not used.
        /// </summary>
        public bool FromCarrierRules { get; set; }
        /// <summary>
        /// Template text. If the filled text ends with ':', the part before the colon is used as a
        /// key into the carrier's RefundWaiverCodes instead of being used directly.
        /// </summary>
        public string WaiverCode { get; }
        public string AmadeusWaiverOption { get; }
        /// <summary>
        /// Applies only when carrier rules are not used; it overwrites the endorsement with the
        /// resolved waiver code, even when that code is null.
        /// </summary>
        public bool CopyWaiverCodeToEndorsement { get; }
        /// <summary>
        /// Null means no filtering. Otherwise a ticket is kept only when IsAcceptAsync returns a
        /// result whose Result is true; a null answer counts as a rejection.
        /// </summary>
        public TicketFilter Filter { get; set; }
        public string Endorsement { get; set; }
        public string TourCode { get; set; }
        public string FreeText { get; set; }
        public string RoutingCode { get; set; }
        public bool AllowSubstituteByIata { get; }
        public override bool HasProperties => true;
        public override Type[] SupportedMainTypes => [typeof(GdsBooking), typeof(GdsTicket)];

        /// <summary>
        /// Such tickets are marked refunded without InvolRefundTicketAsync. Because the final
        /// success test excludes them, an action with such tickets ends in Paused rather than
        /// Success.
        /// </summary>
        public bool NotRealRefund { get; set; }

        /// <summary>
        /// Booking path. It fails when the booking has no tickets and returns NoWork when none is
        /// actual. After the filter, it loads full tickets for the survivors and hands them to
        /// RefundTicketsAsync together with the booking.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, AirGds.GdsSession session, DataContext context, CancellationToken ct)
        {
            var result = (RefundTicketResultAnswer)resultData;

            var tinyTicketsAll = await book.GetTicketsAsync(context, ct);
            if (tinyTicketsAll.Length == 0)
            {
                result.HistoryEvent = await HistoryItemRefundTicketsNoTickets.RecordAsync(context, session, null, ct);
                result.ErrorInfo = result.HistoryEvent.ToString(context);
                return ActionStateEnum.Failed;
            }

            // When tickets exist but none is actual, the full tickets are still loaded so the
            // NoWork history can list them; tickets that fail to load are left out.
            var tinyTickets = tinyTicketsAll.Where(x => x.IsActual).ToArray();
            if (tinyTickets.Length == 0)
            {
                var allTickets = new List<GdsTicket>();
                foreach (var tiny in tinyTicketsAll)
                {
                    var tkt = await tiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                    if (tkt != null)
                    {
                        allTickets.Add(tkt);
                    }
                }

                result.HistoryEvent = await HistoryItemRefundTicketsNoWork.RecordAsync(context, session, allTickets, null, ct);
                result.ErrorInfo = result.HistoryEvent?.ToString(context);
                return ActionStateEnum.NoWork;
            }

            GdsTicket[] tickets;
            // The current hints are saved so that DontLog applies only while filtering and
            // loading. The finally block restores them on every exit, including the Failed return
            // inside the block.
            var backendHints = context.BackendHints;
            try
            {
                context.BackendHints |= BackendHintEnum.DontLog;
                if (Filter != null)
                {
                    var currentTktsList = new List<GdsTicketTiny>();
                    foreach (var tinyTicket in tinyTickets)
                    {
                        if ((await Filter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct).ConfigureAwait(false))?.Result == true)
                        {
                            currentTktsList.Add(tinyTicket);
                        }
                    }

                    tinyTickets = currentTktsList.ToArray();
                    if (tinyTickets.Length == 0)
                    {
                        result.HistoryEvent = await HistoryItemRefundTicketsNoTicketsAfterFilter.RecordAsync(context, session, Filter, ct);
                        result.ErrorInfo = result.HistoryEvent.ToString(context);
                        // A filter that rejects every ticket is a failure, not NoWork, unlike the
                        // case where no ticket is actual.
                        return ActionStateEnum.Failed;
                    }
                }

                var ticketList = new List<GdsTicket>();
                // A tiny ticket whose full ticket cannot be loaded is skipped without any history
                // entry, so the array passed on can be shorter than tinyTickets.
                foreach (var tinyTicket in tinyTickets)
                {
                    var ticket = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                    if (ticket != null)
                    {
                        ticketList.Add(ticket);
                    }
                }

                tickets = ticketList.ToArray();
            }
            finally
            {
                context.BackendHints = backendHints;
            }

            var actionState = await RefundTicketsAsync(context, resultData.WorkItem, session, result, tickets, ct, book).ConfigureAwait(false);

            return actionState;
        }

        /// <summary>
        /// Single-ticket path with three checks in order. An unsynchronized ticket gives Failed, a
        /// ticket that is not actual gives NoWork, and a ticket rejected by Filter gives Failed.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, AirGds.GdsSession session, DataContext context, CancellationToken ct)
        {
            var result = (RefundTicketResultAnswer)resultData;

            var ticketsAll = new[] { tkt };
            var tickets = ticketsAll.Where(x => x.SyncState == SyncStateEnum.Synchronized).ToArray();
            if (tickets.Length == 0)
            {
                result.HistoryEvent = await HistoryItemRefundTicketsNoSynchronizedDocs.RecordAsync(context, session, ticketsAll, ct);
                result.ErrorInfo = result.HistoryEvent.ToString(context);
                return ActionStateEnum.Failed;
            }

            tickets = tickets.Where(x => x.IsActual).ToArray();
            if (tickets.Length == 0)
            {
                result.HistoryEvent = await HistoryItemRefundTicketsNoWork.RecordAsync(context, session, ticketsAll, null, ct);
                result.ErrorInfo = result.HistoryEvent.ToString(context);
                return ActionStateEnum.NoWork;
            }

            if (Filter != null)
            {
                // The GDS type comes from the booking when one is given; otherwise it comes from
                // the session.
                if ((await Filter.IsAcceptAsync(book?.GdsType ?? session.GDSType, tkt, context, ct).ConfigureAwait(false))?.Result != true)
                {
                    result.HistoryEvent = await HistoryItemRefundTicketsNoTicketsAfterFilter.RecordAsync(context, session, Filter, ct);
                    result.ErrorInfo = result.HistoryEvent.ToString(context);
                    return ActionStateEnum.Failed;
                }
            }

            // book can be null here. RefundTicketsAsync then looks for a booking among the
            // context's objects once it has switched to an office.
            var actionState = await RefundTicketsAsync(context, resultData.WorkItem, session, result, tickets, ct, book);

            return actionState;
        }

        /// <summary>
        /// Returns Failed when nothing is left or no carrier rule matches. Returns Paused when an
        /// office cannot be resolved, a commit or final reread fails, or some ticket stays
        /// unrefunded. Returns Error when an office switch or printer designation fails, NoWork
        /// when no ticket needed a refund, and Success otherwise.
        /// </summary>
        private async Task<ActionStateEnum> RefundTicketsAsync(DataContext context, WorkItem workItem, AirGds.GdsSession session, RefundTicketResultAnswer result, GdsTicket[] tickets, CancellationToken ct, GdsBooking book = null)
        {
            // Tickets whose PaxTatoo is "split" are recorded in history and taken out of the set
            // before anything else is done.
            if (tickets.Any(x => x.PaxTatoo == "split"))
            {
                _ = await HistoryItemSplitTicketsFound.RecordAsync(context, tickets.Where(x => x.PaxTatoo == "split").ToArray(), ct);
                tickets = tickets.Where(x => x.PaxTatoo != "split").ToArray();
            }

            // Carrier tickets are recorded and excluded in the same way as split tickets.
            if (tickets.Any(x => x.IsCarriersTicket))
            {
                _ = await HistoryItemCarriersTicketsFound.RecordAsync(context, tickets.Where(x => x.IsCarriersTicket).ToArray(), ct);
                tickets = tickets.Where(x => !x.IsCarriersTicket).ToArray();
            }

            // If removing split and carrier tickets leaves nothing, the action fails with the same
            // history as a booking without tickets.
            if (tickets.Length == 0)
            {
                result.HistoryEvent = await HistoryItemRefundTicketsNoTickets.RecordAsync(context, session, null, ct);
                result.ErrorInfo = result.HistoryEvent.ToString(context);
                return ActionStateEnum.Failed;
            }

            var ticketsToRefund = tickets.Select(x => new TicketToRefund(x)).ToArray();
            if (FromCarrierRules)
            {
                // The GDS used for rule lookup defaults to the session's GDS. It is replaced by
                // the scheme's GDS when the work item is a SchemeInstance whose scheme type is
                // GdsSchemeType or GdsTktSchemeType.
                var gds = session.GDSType;
                if (workItem is SchemeInstance si)
                {
                    var scheme = await si.GetSchemeAsync(context, ct);
                    var schemeType = scheme?.SchemeType;
                    if (schemeType is GdsSchemeType gtst)
                    {
                        gds = gtst.GdsType;
                    }
                    else if (scheme?.SchemeType is GdsTktSchemeType tktt)
                    {
                        gds = tktt.GdsType;
                    }
                }

                var finalList = new List<TicketToRefund>();
                // Only synchronized tickets are checked against the rules. Because ticketsToRefund
                // is later replaced by finalList, unsynchronized tickets and tickets without a
                // matching rule drop out completely.
                foreach (var tktToRfnd in ticketsToRefund.Where(x => x.TicketSyncState == SyncStateEnum.Synchronized))
                {
                    GdsTicketRefundableCarrierRules.GdsTicketRefundableCarrierRulesResult refundableResult = await GdsTicketRefundableCarrierRules.IsRefundableAsync(await tktToRfnd.GetTicketAsync(context, ct).ConfigureAwait(false), context, gds, ct).ConfigureAwait(false);
                    await HistoryItemCheckRefundableByRulesResult.RecordAsync(context, tktToRfnd.DisplayTicketNo, refundableResult, ct);
                    if (refundableResult.Result.IsFound)
                    {
                        var allWorkItemObjects = result == null ? null : await result.WorkItem.GetAllObjectsAsync(context, ct);
                        // The waiver code and free text are templates filled against all of the
                        // work item's objects. Endorsement, tour code, routing code and waiver
                        // option are taken from the rule as they are.
                        tktToRfnd.WaiverCode = await refundableResult.Result.WaiverCode.FillTemplateStringAsync(context, allWorkItemObjects, ct);
                        tktToRfnd.Endorsement = refundableResult.Result.Endorsement;
                        tktToRfnd.FreeText = await (refundableResult.Result.FreeText?.Trim()).FillTemplateStringAsync(context, allWorkItemObjects, ct);
                        tktToRfnd.WaiverOption = refundableResult.Result.AmadeusWaiverOption;
                        tktToRfnd.TourCode = refundableResult.Result.TourCode;
                        tktToRfnd.RoutingCode = refundableResult.Result.RoutingCode;
                        // The copy happens after the waiver template is filled, so the endorsement
                        // receives the filled text.
                        if (refundableResult.Result.CopyWaiverCodeToEndorsement)
                            tktToRfnd.Endorsement = tktToRfnd.WaiverCode;
                        tktToRfnd.ZenbeviaMessage = refundableResult.Rule.ZenbeviaTemplate;
                        tktToRfnd.Remark = refundableResult.Rule.RemarkTemplate;
                        // The rule's flag and the action's flag are combined, so either one is
                        // enough. Setting Refunded to true here makes the coupon check and the
                        // refund loop skip the ticket, while later ZENBEVIA and remark steps still
                        // treat it as refunded.
                        tktToRfnd.NotRealRefund = refundableResult.Rule.NotRealRefund || NotRealRefund;
                        if (tktToRfnd.NotRealRefund)
                            tktToRfnd.Refunded = true;
                        finalList.Add(tktToRfnd);
                    }
                }

                // When no ticket matched a rule, only the not-found history is recorded;
                // result.HistoryEvent and ErrorInfo are left unset.
                if (!finalList.Any())
                {
                    await HistoryItemRefundTicketsByRulesNotFound.RecordAsync(context, session, ticketsToRefund, ct);
                    return ActionStateEnum.Failed;
                }

                ticketsToRefund = [.. finalList];
            }
            else
            {
                // The waiver code is resolved once for all tickets. For example, "ABC" becomes a
                // direct code, "ABC:" gives the carrier lookup key "ABC" and no direct code, and
                // an empty filled text gives neither.
                var waiverCode = WaiverCode?.Trim();
                var directWaiverCode = await waiverCode.FillTemplateStringAsync(context, await result.WorkItem.GetAllObjectsAsync(context, ct), ct);
                string subWaiverCode = null;
                if (directWaiverCode?.Length > 0)
                {
                    if (directWaiverCode.EndsWith(':'))
                    {
                        subWaiverCode = directWaiverCode[..^1];
                        directWaiverCode = null;
                    }
                }
                else
                {
                    directWaiverCode = null;
                }

                var directEndorsement = Endorsement;
                // Only synchronized tickets not yet flagged NothingToRefund receive values; other
                // tickets keep the values TicketToRefund started with.
                foreach (var toRefund in ticketsToRefund.Where(x => !x.NothingToRefund && x.TicketSyncState == SyncStateEnum.Synchronized))
                {
                    var data = await result.WorkItem.GetAllObjectsAsync(context, ct);
                    // If the work item's objects do not include the ticket being refunded, it is
                    // appended, so that templates can refer to it.
                    if (data.OfType<GdsTicket>().All(x => x.TicketNo != toRefund.TicketNo))
                    {
                        data = [.. data, toRefund.Ticket];
                    }

                    toRefund.WaiverCode = directWaiverCode;
                    toRefund.RoutingCode = RoutingCode;
                    toRefund.WaiverOption = AmadeusWaiverOption;
                    toRefund.NotRealRefund = NotRealRefund;
                    // The carrier lookup runs only when there is no direct waiver code but a
                    // lookup key was given.
                    if (string.IsNullOrWhiteSpace(toRefund.WaiverCode) && !string.IsNullOrWhiteSpace(subWaiverCode))
                    {
                        var carrier = await Carrier.GetCarrierAsync(toRefund.TicketCarrierCode, context, ct).ConfigureAwait(false);
                        if (carrier == null)
                        {
                            // A carrier that cannot be found stops work on this ticket: Refunded
                            // is set to false, so the coupon check and the refund loop skip it,
                            // and the action cannot end in Success.
                            toRefund.Refunded = false;
                            toRefund.Error = $"Cannot get information on carrier \"{toRefund.TicketCarrierCode}\".";
                            continue;
                        }

                        var carrierDetails = await carrier.GetDetailsAsync(context, ct);
                        if (carrierDetails == null)
                        {
                            toRefund.Refunded = false;
                            toRefund.Error = $"Cannot get settings for carrier \"{carrier.Name}\" ({carrier.Code}).";
                            continue;
                        }

                        // The value selected from the carrier's RefundWaiverCodes is itself a
                        // template and is filled against the same data, which includes the ticket.
                        toRefund.WaiverCode = await GetWaiverCode(carrierDetails, subWaiverCode).FillTemplateStringAsync(context, data, ct);
                    }

                    toRefund.Endorsement = directEndorsement;
                    toRefund.TourCode = TourCode;
                    toRefund.FreeText = await (FreeText?.Trim()).FillTemplateStringAsync(context, data, ct);
                    if (CopyWaiverCodeToEndorsement)
                        toRefund.Endorsement = toRefund.WaiverCode;
                }
            }

            // Coupons are checked only for tickets still pending. Tickets already marked by
            // NotRealRefund or by a carrier lookup error are not checked.
            foreach (var ttr in ticketsToRefund)
            {
                if (ttr.Refunded != null)
                {
                    continue;
                }

                var tkt = await ttr.GetTicketAsync(context, ct).ConfigureAwait(false);
                if (tkt.Coupons?.Count > 0)
                {
                    // Only ARNK coupons and coupons in OriginalIssue or AirportControl status are
                    // allowed. DistinctBy lists each bad status once, so two coupons with the same
                    // bad status produce the singular message.
                    var wrongCoupons = tkt.Coupons.Where(cpn => !cpn.IsArunk && cpn.CouponStatus != GdsTicketCouponStatusEnum.OriginalIssue && cpn.CouponStatus != GdsTicketCouponStatusEnum.AirportControl).DistinctBy(x => x.CouponStatus).ToArray();
                    if (wrongCoupons.Length != 0)
                    {
                        ttr.NothingToRefund = true;
                        ttr.Error = wrongCoupons.Length == 1 ? $"Has coupon with status: {wrongCoupons[0].CodedStatus}." : $"Has coupons with statuses: {string.Join(", ", wrongCoupons.Select(x => x.CodedStatus))}.";
                        continue;
                    }
                }
                else
                {
                    // A ticket without coupons has nothing to refund and is reported with an error
                    // text.
                    ttr.NothingToRefund = true;
                    ttr.Error = "No ticket coupons.";
                }
            }

            // Each remaining ticket gets a refund office. DetermineRefundPcc may fall back to the
            // session's current PCC and may substitute by IATA when AllowSubstituteByIata is set.
            // offices holds one entry per distinct office ID.
            var defaultPcc = session.CurrentPCC;
            var offices = new List<GdsOfficeInfo>();
            foreach (var ticketToRefund in ticketsToRefund.Where(x => !x.NothingToRefund))
            {
                var pcc = ticketToRefund.DetermineRefundPcc(context, session.GDSType, defaultPcc, AllowSubstituteByIata);
                // Without an office, the whole action stops before any refund is issued. Remarks
                // of tickets already marked refunded are written and committed first, and then it
                // returns Paused.
                if (pcc == null)
                {
                    ticketToRefund.Error = ticketToRefund.PccSelectInfo ?? "Unable to determine office for refund.";
                    ticketToRefund.Refunded = false;
                    await HistoryItemRefundTicketsNoOffice.RecordAsync(context, session, ticketToRefund, ct);
                    var needCommitFailno = await WriteRemarks(context, session, workItem, ticketsToRefund, ct);
                    if (needCommitFailno)
                    {
                        _ = await session.CommitAndRereadAsync(context, book, 0, ct);
                    }
                    return ActionStateEnum.Paused;
                }

                // Tickets sharing an office reuse the office already loaded.
                if (offices.Any(x => x.OfficeId == pcc))
                {
                    continue;
                }

                // Missing office details stop the action in the same way as a missing PCC, with
                // the PCC recorded in the history.
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, pcc, false, ct);
                if (office == null)
                {
                    await HistoryItemRefundTicketsOfficeError.RecordAsync(context, session, pcc, null, ticketsToRefund, ct);
                    var needCommitFailoffice = await WriteRemarks(context, session, workItem, ticketsToRefund, ct);
                    if (needCommitFailoffice)
                    {
                        _ = await session.CommitAndRereadAsync(context, book, 0, ct);
                    }
                    return ActionStateEnum.Paused;
                }

                offices.Add(office);
            }

            // History lists only the tickets still pending, while result.TicketsToRefund is given
            // the same array whose items are updated during the refund loop.
            await HistoryItemRefundTicketsToRefund.RecordAsync(context, session, ticketsToRefund.Where(x => x.Refunded == null).ToArray(), ct);
            result.TicketsToRefund = ticketsToRefund;

            // Holds the outcome of the last commit after a refund. The final block uses it to
            // decide whether another commit or reread is needed.
            GdsSession.GdsFunctionResult commitAndRereadResult = null;
            // await using disposes the scope asynchronously when the office loop ends and also on
            // every return from inside it.
            await using (new GdsPccScope(context, session))
            {
                foreach (var office in offices)
                {
                    // The previous PCC is kept only so that a failed switch can be recorded with
                    // both offices.
                    var prevPcc = session.CurrentPCC;
                    // If an office can't be switched, any due ZENBEVIA is sent first and remarks are
                    // saved. The work item is then postponed and the action returns Error.
                    if (!await session.SwitchPccAsync(context, office.OfficeId, ct))
                    {
                        await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct, true);
                        var needCommitRefail = await WriteRemarks(context, session, workItem, ticketsToRefund, ct);
                        if (needCommitRefail)
                        {
                            _ = await session.CommitAndRereadAsync(context, book, 0, ct);
                        }
                        result.HistoryEvent = await HistoryItemRefundTicketsSwitchOfficeError.RecordAsync(context, session, prevPcc, office.OfficeId, ct);
                        await result.WorkItem.ErrorAsync(context, result.HistoryEvent, new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId));
                        return ActionStateEnum.Error;
                    }

                    // A booking from the context is used when none was passed in. If the session's
                    // current PNR differs from it, the PNR is loaded before refunding under this
                    // office.
                    book ??= context.GetObjects<GdsBooking>(false).FirstOrDefault();
                    if (book != null && session.CurrentPNR != book.PNR)
                    {
                        await session.LoadPnrIntoAaaAsync(context, book.PNR, ct);
                    }

                    // Printers are designated only when every ticket has a loaded ticket with
                    // UseNdc false; a ticket whose Ticket is null fails this test. A failed
                    // designation sends any due ZENBEVIA with force, writes remarks, postpones the
                    // work item and returns Error.
                    if (ticketsToRefund.All(static x => x.Ticket?.UseNdc == false))
                    {
                        await using (var printers = await session.SetPrintersAsync(context, office.TicketPrinterCountryCode, null, office.HardcopyPrinterAddress, office.InvoiceItineraryPrinterAddress, ct))
                        {
                            if (!printers.IsDesignated)
                            {
                                await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct, true);
                                var needCommitRef = await WriteRemarks(context, session, workItem, ticketsToRefund, ct);
                                if (needCommitRef)
                                {
                                    _ = await session.CommitAndRereadAsync(context, book, 0, ct);
                                }
                                result.HistoryEvent = await HistoryItemRefundTicketPrinterError.RecordAsync(context, session, printers, ct);
                                await result.WorkItem.ErrorAsync(context, result.HistoryEvent, new PostponeRequestData(Title, TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId));
                                result.ErrorInfo = printers.Error;
                                return ActionStateEnum.Error;
                            }
                        }
                    }

                    // Only tickets resolved to the current office are refunded in this pass;
                    // tickets with an outcome already set are skipped below.
                    foreach (var toRefund in ticketsToRefund.Where(x => !x.NothingToRefund && x.TicketSyncState == SyncStateEnum.Synchronized && x.RefundPcc == office.OfficeId))
                    {
                        if (toRefund.Refunded != null)
                        {
                            continue;
                        }

                        // Tickets with NotRealRefund that are still pending here are marked
                        // refunded without any GDS command.
                        if (toRefund.NotRealRefund)
                        {
                            toRefund.Refunded = true;
                            await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct, false);
                            continue;
                        }

                        // A failed refund keeps any earlier error text and records the history for
                        // all tickets. It then tries ZENBEVIA and moves on to the next ticket
                        // instead of stopping the action.
                        if (!await session.InvolRefundTicketAsync(context, toRefund, ct))
                        {
                            toRefund.Refunded = false;
                            toRefund.Error ??= session.LastCommandError;
                            result.HistoryEvent = await HistoryItemRefundTicketsError.RecordAsync(context, session, ticketsToRefund, ct);
                            result.ErrorInfo = result.HistoryEvent.ToString(context);
                            await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct, false);
                            continue;
                        }

                        var tkt = await toRefund.GetTicketAsync(context, ct);
                        // The ticket is marked refunded at the current UTC time. Its tiny record
                        // is then found by booking and ticket number, or without a booking by the
                        // first match not deleted from the PNR, and saved.
                        await tkt.MarkRefundedAsync(context, DateTime.UtcNow, ct);
                        var tt = book != null
                            ? await GdsTicketTiny.GetTicketTinyAsync(context, book.Id, toRefund.TicketNo, ct)
                            : (await GdsTicketTiny.GetTinyTicketsAsync(context, toRefund.TicketNo, ct))?.FirstOrDefault(x => !x.IsDeletedFromPnr);

                        if (tt != null)
                        {
                            Log.ForContext<GdsRefundTicketsAction>().Debug("Updated Tiny Ticket {TicketNo} Status={Status}", tt.DisplayTicketNo, tt.GetStatusString(context) ?? "Unkonwn");
                            await tt.SaveAsync(context, true, ct);
                        }

                        if (book != null)
                        {
                            // The wait before rereading comes from the pause policy for the
                            // carrier and refund operation; a policy of 0 is replaced with 5
                            // seconds.
                            var delay = GdsPausePolicy.GetTotalDelaySeconds(context, toRefund.TicketCarrierCode, GdsOperationType.TicketRefund);
                            if (delay == 0)
                            {
                                delay = 5;
                            }

                            commitAndRereadResult = await session.CommitAndRereadAsync(context, book, delay, ct);
                            // A failed commit stops the action with Paused even though the refund
                            // command succeeded. The ticket is reported as not refunded and the
                            // work item receives an error.
                            if (!commitAndRereadResult.OK)
                            {
                                toRefund.Refunded = false;
                                toRefund.Error ??= session.LastCommandError;
                                result.HistoryEvent = await AirGds.History.HistoryItemErrorCommitReread.RecordAsync(context, session, commitAndRereadResult, ct);
                                result.ErrorInfo = result.HistoryEvent.ToString(context);
                                await result.WorkItem.ErrorAsync(context, Title, result.HistoryEvent);
                                return ActionStateEnum.Paused;
                            }
                        }

                        // Refunded becomes true only after the commit; without a booking no commit
                        // is made.
                        toRefund.Refunded = true;
                        await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct, false);
                    }
                }
            }

            // Final call without force, so ZENBEVIA is sent only for carriers whose tickets all
            // have an outcome and include at least one refund.
            await SendZenbeviaIfNeed(context, session, workItem, ticketsToRefund, ct);

            // The closing commit or reread runs only when a booking is known; without one, tickets
            // stays as it was and the PNR is not reread.
            if (book != null)
            {
                var needCommitFinal = await WriteRemarks(context, session, workItem, ticketsToRefund, ct);
                var backendHints = context.BackendHints;
                var cacheUse = context.CacheUse;
                try
                {
                    context.BackendHints |= BackendHintEnum.DontLog;
                    context.CacheUse = CacheUseHint.ExclusiveLocations;
                    // If remarks were written, the booking is committed. Otherwise it is reread
                    // only when no commit succeeded earlier; for example, a successful refund
                    // commit with no new remarks needs no further call. Either way
                    // commitAndRereadResult is not null at the check below.
                    if (commitAndRereadResult?.OK != true || needCommitFinal)
                    {
                        if (needCommitFinal)
                        {
                            commitAndRereadResult = await session.CommitAndRereadAsync(context, book, 0, ct);
                        }
                        else
                        {
                            commitAndRereadResult = await session.ReReadAsync(context, book, ct);
                        }
                    }
                    if (!commitAndRereadResult.OK)
                    {
                        result.HistoryEvent = await AirGds.History.HistoryItemErrorReread.RecordAsync(context, session, commitAndRereadResult, ct);
                        result.ErrorInfo = result.HistoryEvent.ToString(context);
                        return ActionStateEnum.Paused;
                    }

                    // The tickets are reloaded from the reread booking so that the result history
                    // shows their current state.
                    var tinyTickets = await book.GetTicketsAsync(context, ct);
                    tickets = [.. tinyTickets.Select(t => t.GetTicket(context))];
                }
                finally
                {
                    context.BackendHints = backendHints;
                    context.CacheUse = cacheUse;
                }
            }

            // The result history is always recorded first and is then replaced by the NoWork event
            // when the check below applies.
            result.HistoryEvent = await HistoryItemRefundTicketsResult.RecordAsync(context, session, ticketsToRefund, tickets, ct);
            // If no ticket needed refunding after the coupon check, the action reports no work even though
            // the result history was recorded.
            if (ticketsToRefund.Length == 0 || ticketsToRefund.All(x => x.NothingToRefund || x.TicketSyncState != SyncStateEnum.Synchronized))
            {
                result.HistoryEvent = await HistoryItemRefundTicketsNoWork.RecordAsync(context, session, tickets, ticketsToRefund, ct);
                result.ErrorInfo = result.HistoryEvent.ToString(context);
                return ActionStateEnum.NoWork;
            }

            // Success needs every ticket to have been really refunded or to have had nothing to
            // refund. For example, one refunded ticket and one failed ticket give Paused, and so
            // does any NotRealRefund ticket.
            var resState = ticketsToRefund.All(x => x.Refunded == true && !x.NotRealRefund || x.NothingToRefund) ? ActionStateEnum.Success : ActionStateEnum.Paused;
            return resState;
        }

        /// <summary>
        /// Writes each distinct remark text once for tickets that are refunded, synchronized and
        /// free of errors, and marks them RemarkWrote. It returns true when at least one remark was
        /// written, which tells the caller that a commit is needed.
        /// </summary>
        private async Task<bool> WriteRemarks(DataContext context, AirGds.GdsSession session, WorkItem workItem, TicketToRefund[] ticketsToRefund, CancellationToken ct)
        {
            // The early exit compares only remark texts and RemarkWrote flags, so a ticket
            // excluded later by its error or state can still let the method go on to an empty
            // grouping.
            if (ticketsToRefund.All(x => string.IsNullOrWhiteSpace(x.Remark) || x.RemarkWrote))
                return false;

            var remarks = ticketsToRefund
                .Where(x => !string.IsNullOrWhiteSpace(x.Remark) && !x.RemarkWrote && string.IsNullOrWhiteSpace(x.Error) &&
                            x.TicketSyncState == SyncStateEnum.Synchronized &&
                            x.Refunded == true)
                .GroupBy(x => x.Remark);

            var ret = false;

            foreach (var remark in remarks)
            {
                // The write-remark action inherits DryRun from this action, and its remark type
                // depends on the session's GDS.
                var writeRemarkAction = new GdsWriteRemarkAction(new PlainTextTemplate { TemplateString = remark.Key }, GetRemarkTypeForGds(session.GDSType), null, GdsActionEndEnum.None) { DryRun = DryRun };
                var result = await writeRemarkAction.DoActionAsync(workItem, context, ct);
                if (result.State == ActionStateEnum.Success)
                {
                    ret = true;
                    foreach (var tkt in remark)
                    {
                        tkt.RemarkWrote = true;
                    }
                }
                else
                {
                    // A failed write marks every ticket in the group with the session's last
                    // command error. Because Error is then set, those tickets are left out of
                    // later remark attempts.
                    foreach (var tkt in remark)
                    {
                        tkt.RemarkWrote = false;
                        tkt.Error = session.LastCommandError;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads the remark type configured for the GDS and parses it case-insensitively. A GDS
        /// outside the listed five uses "General", and text that cannot be parsed logs a warning
        /// and also gives General.
        /// </summary>
        private static GdsRemarkTypeEnum GetRemarkTypeForGds(GdsEnum gds)
        {
            var code = gds switch
            {
                GdsEnum.Amadeus => AmadeusSettings.RemarkTypeForRefundRules,
                GdsEnum.Sabre => SabreSettings.RemarkTypeForRefundRules,
                GdsEnum.Apollo => ApolloSettings.RemarkTypeForRefundRules,
                GdsEnum.Galileo => GalileoSettings.RemarkTypeForRefundRules,
                GdsEnum.Worldspan => WorldspanSettings.RemarkTypeForRefundRules,
                _ => "General"
            };

            if (Enum.TryParse<GdsRemarkTypeEnum>(code, true, out var res))
            {
                return res;
            }

            Log.ForContext<GdsRefundTicketsAction>().Warning("Can't determine remark type for Full Refund {Gds}", gds);
            return GdsRemarkTypeEnum.General;
        }

        /// <summary>
        /// Sends ZENBEVIA messages per carrier, once every ticket of that carrier has an outcome and at
        /// least one was refunded. force skips that wait so refunded tickets still get their
        /// message before an abort. Only texts of refunded tickets are sent, each distinct text
        /// once. ZenbeviaSent keeps a text from being sent again on a later call.
        /// </summary>
        private async Task SendZenbeviaIfNeed(DataContext context, AirGds.GdsSession session, WorkItem workItem, TicketToRefund[] ticketsToRefund, CancellationToken ct, bool force = false)
        {
            if (ticketsToRefund.All(x => string.IsNullOrWhiteSpace(x.ZenbeviaMessage)))
                return;

            var groupedByCarrierTickets = ticketsToRefund.Where(x => !string.IsNullOrWhiteSpace(x.ZenbeviaMessage) && !x.NothingToRefund && !x.ZenbeviaSent && x.TicketSyncState == SyncStateEnum.Synchronized).GroupBy(x => x.TicketCarrierCode);
            foreach (var carrierGroup in groupedByCarrierTickets)
            {
                // && binds tighter than ||, so force alone is enough. Without force, a carrier
                // group with one refunded and one pending ticket waits for a later call.
                if (carrierGroup.All(x => x.Refunded != null) && carrierGroup.Any(x => x.Refunded == true) || force)
                {
                    foreach (var zenbeviaGroup in carrierGroup.Where(x => x.Refunded == true).GroupBy(x => x.ZenbeviaMessage))
                    {
                        // Each distinct text of the group's refunded tickets is sent once for the
                        // carrier, with the ER ending.
                        var zenbeviaResult = await new GdsWriteZenbeviaAction(carrierGroup.Key, zenbeviaGroup.Key, GdsActionEndEnum.ER).DoActionAsync(workItem, context, ct);
                        if (zenbeviaResult.State == ActionStateEnum.Success)
                        {
                            // The outcome is applied to every ticket of the carrier group with
                            // that text, including ones that were not refunded.
                            foreach (var tkt in carrierGroup.Where(x => x.ZenbeviaMessage.Equals(zenbeviaGroup.Key, StringComparison.Ordinal)))
                            {
                                tkt.ZenbeviaSent = true;
                            }
                        }
                        else
                        {
                            foreach (var tkt in carrierGroup.Where(x => x.ZenbeviaMessage.Equals(zenbeviaGroup.Key, StringComparison.Ordinal)))
                            {
                                tkt.ZenbeviaSent = false;
                                tkt.Error = session.LastCommandError;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up a waiver code in the carrier's multi-line RefundWaiverCodes. A line "key:value"
        /// whose key equals subWaiverCode exactly returns its value at once. A line without a colon
        /// becomes the fallback, and the last such line wins. With lines "A:X", "Y" and "B:Z", key
        /// "B" gives "Z" and key "C" gives "Y".
        /// </summary>
        private string GetWaiverCode(CarrierDetails carrierDetails, string subWaiverCode)
        {
            var baseWaivers = carrierDetails?.RefundWaiverCodes;
            if (string.IsNullOrWhiteSpace(baseWaivers))
            {
                return null;
            }

            var lines = baseWaivers.Split(StringExtender.MultiLineSplitters);
            string baseWaiver = null;
            foreach (var line in lines)
            {
                if (string.IsNullOrWhiteSpace(line))
                {
                    continue;
                }

                if (line.Contains(':'))
                {
                    // Only the text between the first and second colon is returned, so "A:X:Q"
                    // gives "X" for key "A".
                    var parts = line.Split(':');
                    if (parts.Length < 2)
                    {
                        continue;
                    }

                    if (parts[0] == subWaiverCode)
                        return parts[1];
                }
                else
                {
                    baseWaiver = line;
                }
            }

            // When there is no matching key and no line without a colon, the result is null, and
            // the ticket keeps no waiver code.
            return baseWaiver;
        }
    }
}
