/*
 * Reissues a booking's tickets through the GDS session when their coupons no longer match the
 * booking's segments. OnDoAsync starts from a booking and filters and loads its tickets.
 * OnDoTktAsync starts from one ticket. Both hand the tickets to ProcessTicketsAsync and retry
 * once, after rereading the booking, when a ResetActionAndRestartException is thrown.
 * ProcessTicketsAsync keeps tickets with future exchangeable coupons, computes coupon differences,
 * selects tickets through GetTicketsToExchange and applies carrier profile rules to build
 * endorsement, tour code and schedule-change flight text. It then switches to each office's PCC,
 * sets printers, calls EvenExchangeAsync per ticket, rereads the tickets and checks that each
 * reported exchange produced a new ticket in the reservation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;
using static EVDEFEN.Travel.Processor.Conditions.HasMismatchedCouponsCondition;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using ActionStateEnum = EVDEFEN.Processor.Actions.ActionStateEnum;

using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Settings are plain properties read each time the action runs. Per-run state lives in the
    /// EvenExchangeResultAnswer and the TicketForExchange objects, not in fields.
    /// </summary>
    public class GdsEvenExchangeAction : GdsActionBase
    {
        /// <summary>
        /// The base receives EvenExchangeResultAnswer as the result type, which is why both entry
        /// points cast resultData to it. UseCurrentStateOnly is not a parameter and keeps its
        /// default of false unless set afterwards.
        /// </summary>
        public GdsEvenExchangeAction(bool forceEndorsement,
            string endorsement,
            bool forceTourCode, string tourCode,
            TicketFilter filter, string pricingCreateOffice,
            bool exchangeWithoutDifferences = false) : base(typeof(EvenExchangeResultAnswer), false, "Even Exchange")
        {
            ForceEndorsement = forceEndorsement;
            Endorsement = endorsement;
            ForceTourCode = forceTourCode;
            TourCode = tourCode;
            Filter = filter;
            PricingCreateOffice = pricingCreateOffice;
            ExchangeWithoutDifferences = exchangeWithoutDifferences;
        }

        #region [  EvenExchange  ]

        /// <summary>
        /// When true, the Endorsement template is filled for every ticket instead of the carrier
        /// profile's endorsement. The filled text may still contain the [SchdChngFlight] variable,
        /// which is resolved just before the exchange.
        /// </summary>
        public bool ForceEndorsement { get; set; }
        public string Endorsement { get; set; }

        /// <summary>
        /// When true, TourCode is filled as a template and upper-cased for every ticket. Otherwise
        /// the carrier profile's tour code for single- or multi-carrier tickets is used.
        /// </summary>
        public bool ForceTourCode { get; set; }
        public string TourCode { get; set; }
        /// <summary>
        /// Optional. When set, OnDoAsync keeps only tickets for which IsAcceptAsync returns an
        /// answer whose Result is true, so a null answer rejects the ticket. OnDoTktAsync does not
        /// apply it.
        /// </summary>
        public TicketFilter Filter { get; set; }

        /// <summary>
        /// Passed to GetTicketsToExchange. When true, a comparison result counts even if all its
        /// differences are Undefined, as long as it has at least one.
        /// </summary>
        public bool ExchangeWithoutDifferences { get; set; }

        /// <summary>
        /// Pricing создавать из указанного офиса. По умолчанию с кабинета пришедшего задания
        /// </summary>
        public string PricingCreateOffice { get; set; }
        /// <summary>
        /// Использовать только текущее состояние PNR для сравнения
        /// </summary>
        public bool UseCurrentStateOnly { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// Starts from a booking: loads its tickets, applies Filter, drops split, deleted and
        /// carrier tickets, then runs ProcessTicketsAsync. A ticket set that ends up empty gives
        /// BadTask rather than Error.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoAsync(
            ActionResultAnswer resultData,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            CancellationToken ct)
        {
            var result = (EvenExchangeResultAnswer)resultData;
            ActionStateEnum ret = ActionStateEnum.Error;
            // Null means no restart has been requested yet, true means reread and run again, and
            // false means the single retry has started. A second restart request finds false and
            // ends the loop, returning whatever ret holds, which is still Error if
            // ProcessTicketsAsync never completed.
            bool? needRepeat = null;
            do
            {
                if (needRepeat == true)
                {
                    // The booking is reread so the retry works on the state left by the first
                    // attempt. A failed reread ends the action with Error.
                    var rereadResult = await session
                        .ReReadAsync(context, book, ct)
                        .ConfigureAwait(false);
                    if (!rereadResult.OK)
                    {
                        result.HistoryEvent = await HistoryItemErrorReread
                            .RecordAsync(context, session, rereadResult, ct)
                            .ConfigureAwait(false);
                        result.ErrorInfo = result.HistoryEvent.ToString(context);
                        return ActionStateEnum.Error;
                    }
                    needRepeat = false;
                }
                
                try{
                   // Tickets are fetched on every pass, so a retry sees the tickets of the reread
                   // booking.
                   GdsTicketTiny[] tinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);

                if (Filter != null)
                {
                    var tinyToAccept = new List<GdsTicketTiny>();
                    foreach (var tinyTicket in tinyTickets)
                    {
                        if ((await Filter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct)
                            .ConfigureAwait(false))?.Result == true)
                            tinyToAccept.Add(tinyTicket);
                    }


                    // If the filter rejects every ticket, the task itself had nothing to work on,
                    // so BadTask is returned.
                    tinyTickets = tinyToAccept.ToArray();
                    if (tinyTickets.Length == 0)
                    {
                        result.HistoryEvent = await HistoryItemEvenExchangeNoTicketsAfterFilter
                            .RecordAsync(context, session, Filter, ct)
                            .ConfigureAwait(false);
                        // ErrorInfo falls back to a fixed text when no history event was recorded.
                        result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "There are no tickets to even exchange after checking the condition.";
                        return ActionStateEnum.BadTask;
                    }
                }
                #pragma warning disable RS0030
                #pragma warning disable RS0031
                // The hints are saved and restored in finally, so the NoFilterFromDatabase flag
                // applies only while tickets are loaded here, even if GetTicket throws.
                BackendHintEnum backendHints = context.BackendHints;

                GdsTicket[] tickets;
                try
                {
                    context.BackendHints |= BackendHintEnum.NoFilterFromDatabase;
                    // Split entries and tickets deleted from the PNR are skipped. GetTicket
                    // results that are null or not a GdsTicket are dropped by OfType.
                    tickets = tinyTickets
                        .Where(t => t.PaxIndex != "split" && !t.IsDeletedFromPnr)
                        .Select(t => t.GetTicket(context))
                        .OfType<GdsTicket>()
                        .ToArray();
                }
                finally
                {
                    context.BackendHints = backendHints;
                }

                // Carrier tickets are recorded in history and then removed. If that leaves
                // nothing, the branch below returns BadTask.
                if (tickets.Any(x => x.IsCarriersTicket))
                {
                    await HistoryItemCarriersTicketsFound
                        .RecordAsync(context, tickets.Where(x => x.IsCarriersTicket).ToArray(), ct)
                        .ConfigureAwait(false);
                    tickets = tickets.Where(x => !x.IsCarriersTicket).ToArray();
                }

                if (tickets.Length == 0)
                {
                    result.HistoryEvent = await HistoryItemEvenExchangeNoTickets
                        .RecordAsync(context, session, ct).ConfigureAwait(false);
                    result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "There are no tickets in the reservation.";
                    return ActionStateEnum.BadTask;
                }

                // ProcessTicketsAsync may throw ResetActionAndRestartException at any stage, which
                // the catch below turns into at most one retry.
                ret = await ProcessTicketsAsync(context, session, book, tickets, result, ct)
                    .ConfigureAwait(false);
                }
                catch(ResetActionAndRestartException e)
                {
                    // The restart request is recorded in history and logged before the retry
                    // decision.
                    await HistoryItemNeedRestartAction.RecordAsync(context, e.Message, Title, ct).ConfigureAwait(false);
                    Logger.Warning(e, "Need restart action");
                    if (!needRepeat.HasValue)
                        needRepeat = true;
                }
            } while (needRepeat == true);

            return ret;
        }

        /// <summary>
        /// Lists the two main object types the action accepts, matching OnDoAsync for a booking and
        /// OnDoTktAsync for a single ticket.
        /// </summary>
        public override Type[] SupportedMainTypes => Enumerable
            .Empty<Type>()
            .Append(typeof(GdsBooking))
            .Append(typeof(GdsTicket))
            .ToArray();

        /// <summary>
        /// Works on one ticket. The booking may be null, in which case no reread happens before a
        /// retry and ProcessTicketsAsync does not require the ticket to belong to a booking.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoTktAsync(
            ActionResultAnswer resultData,
            GdsTicket tkt,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            CancellationToken ct)
        {
            var result = (EvenExchangeResultAnswer)resultData;

            ActionStateEnum ret = ActionStateEnum.Error;
            bool? needRepeat = null;
            do
            {
                if (needRepeat == true)
                {
                    if (book != null)
                    {
                        var rereadResult = await session
                            .ReReadAsync(context, book, ct)
                            .ConfigureAwait(false);
                        if (!rereadResult.OK)
                        {
                            result.HistoryEvent = await HistoryItemErrorReread
                                .RecordAsync(context, session, rereadResult, ct)
                                .ConfigureAwait(false);
                            result.ErrorInfo = result.HistoryEvent.ToString(context);
                            return ActionStateEnum.Error;
                        }
                    }
                    
                    needRepeat = false;
                }

                try{
                    // The ticket is passed as a one-element array. Unlike OnDoAsync, no filter,
                    // split or carrier-ticket checks are applied first.
                    ret = await ProcessTicketsAsync(context, session, book, [tkt], result, ct)
                        .ConfigureAwait(false);
                }
                catch(ResetActionAndRestartException e) 
                {
                    await HistoryItemNeedRestartAction.RecordAsync(context, e.Message, Title, ct).ConfigureAwait(false);
                    Logger.Warning(e, "Need restart action");
                    // Only the first restart request sets the flag, so this loop repeats at most
                    // once.
                    if (!needRepeat.HasValue)
                        needRepeat = true;
                }
            } while (needRepeat == true);
            return ret;
        }




        /// <summary>
        /// Проверка перечня билетов
        /// </summary>
        /// <param name="context"></param>
        /// <param name="session"></param>
        /// <param name="book"></param>
        /// <param name="tickets"></param>
        /// <param name="result"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        private async Task<ActionStateEnum> ProcessTicketsAsync(
            DataContext context,
            GdsSession session,
            GdsBooking book,
            GdsTicket[] tickets,
            EvenExchangeResultAnswer result,
            CancellationToken ct)
        {
            // Captured once, so every coupon's departure is compared with the same instant.
            var now = DateTime.UtcNow;

            // Holds the tickets kept by the loop below. A ticket is kept if at least one coupon is
            // non-null, not an arunk, in an exchangeable status and departs after now, and the
            // ticket belongs to the booking or there is no booking. For example, a ticket whose
            // only open coupon has already departed is dropped.
            var tinyTickets = new List<GdsTicket>();
            foreach (var ticket in tickets)
            {
                // A ticket with null coupons is treated as having none and is therefore dropped.
                var coupons = ticket.Coupons ?? new List<GdsTicketCoupon>();
                foreach (var coupon in coupons)
                {
                    if(coupon == null || coupon.IsArunk)
                        continue;
                    if(!coupon.IsExchangeableStatus)
                        continue;
                    if(await coupon.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false)<= now)
                        continue;
                    // The booking check runs only once a qualifying coupon is found, and break
                    // ensures a ticket is added at most once.
                    if(book == null || ticket.IsFromBooking(book))
                    {
                        tinyTickets.Add(ticket);
                        break;
                    }
                }                
            }
            
            tickets = tinyTickets.ToArray();


            // Null when there is no booking. Used for history records and for the route-length
            // comparison before each exchange.
            var flightSegments = book?.GetRealFlightSegments(context, false);

            #region [  Выбор итема SchdChngFlight и формирование строки автоматически  ]
            // With no ticket left there is nothing to compare, so the no-work record is written
            // without comparison results.
            if (tickets.Length == 0)
            {
                result.HistoryEvent = await HistoryItemEvenExchangeNoWorkV2
                    .RecordAsync(
                        context,
                        session,
                        results: null,
                        allSegments: flightSegments,
                        tickets: tickets,
                        ticketsForExchange: null,
                        ct)
                    .ConfigureAwait(false);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No tickets for even exchange.";
                return ActionStateEnum.BadTask;
            }

            // Compares each ticket's coupons with the booking over all compared parameters,
            // treating DefaultNormalStatuses as normal. Each result lists the differences found
            // for a ticket.
            var ticketsDiffs = await HasMismatchedCouponsCondition
                .CalculateDifferencesAsync(
                    context,
                    session,
                    book,
                    tickets,
                    this.Title,
                    false,
                    DefaultNormalStatuses,
                    ComparedCouponParametersEnum.All,
                    ct,
                    useCurrentStateOnly: UseCurrentStateOnly)
                .ConfigureAwait(false);

            TicketResultV2[] processingDifferences = null;
            
            // Results containing any SegmentRemoved difference are recorded and then removed
            // entirely. Their tickets are never exchanged, even if they also have other
            // differences.
            var removedSegments = ticketsDiffs
                ?.Where(tktResult => tktResult.Differences.Any(y => y.DifferenceType == ComparedCouponParametersEnum.SegmentRemoved))
                .ToArray();
            if (removedSegments?.Any() == true)
            {
                await HistoryItemEvenExchangeRemovedSegments
                    .RecordAsync(
                        context,
                        session,
                        removedSegments,
                        ct)
                    .ConfigureAwait(false);
                ticketsDiffs = ticketsDiffs
                    .Where(tktResult => tktResult.Differences.All(y => y.DifferenceType != ComparedCouponParametersEnum.SegmentRemoved))
                    .ToArray();
            }

            // Returns the tickets with at least one matching difference, sorted by PCC and ticket
            // number. An empty result means BadTask, with the full comparison recorded.
            TicketForExchange[] ticketsToExchange = GetTicketsToExchange(
                tickets,
                ticketsDiffs,
                out processingDifferences,
                exchangeWithoutDifferences: ExchangeWithoutDifferences);
            if (ticketsToExchange.Length == 0)
            {
                result.HistoryEvent = await HistoryItemEvenExchangeNoWorkV2
                    .RecordAsync(
                        context,
                        session,
                        ticketsDiffs,
                        flightSegments,
                        tickets,
                        ticketsForExchange: ticketsToExchange,
                        ct)
                    .ConfigureAwait(false);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? string.Empty;
                return ActionStateEnum.BadTask;
            }

            // Each check below that fails sets Exchanged to false with an error and moves on to
            // the next ticket. Tickets whose Exchanged stays unset are the ones still to be
            // reissued.
            foreach (var forExchange in ticketsToExchange)
            {
#pragma warning disable CA1308 // Normalize strings to uppercase
                var carrier = await Carrier.GetCarrierAsync(forExchange.Ticket.CarrierCode, context, ct)
                    .ConfigureAwait(false);
                if (carrier == null)
                {
                    forExchange.Exchanged = false;
                    forExchange.Error = $"Cannot get information on carrier \"{forExchange.Ticket.CarrierCode}\".";
                    continue;
                }

                // The carrier details hold the profile flags and templates used by the checks and
                // text building that follow.
                var cr = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);
                if (cr == null)
                {
                    forExchange.Exchanged = false;
                    forExchange.Error = $"Cannot get settings for carrier \"{carrier.Name}\" ({carrier.Code}).";
                    continue;
                }

                if (!cr.AllowEvenExchange)
                {
                    forExchange.Exchanged = false;
                    forExchange.Error = $"Even Exchange aborted due to settings in carrier profile for \"{carrier.Name}\" ({carrier.Code}).";
                    continue;
                }

                // A ticket counts as single-carrier only if it has coupons and every coupon
                // carries the ticket's carrier code. A ticket with no coupons is treated as
                // multi-carrier, so DisableEvenExchangeForMultiCarrier rejects it.
                var oneCarrierTicket = forExchange.Ticket.Coupons?.Count > 0 && forExchange.Ticket.Coupons.All(c =>
                    c.CarrierCode == forExchange.Ticket.CarrierCode);
                if (!oneCarrierTicket && cr.DisableEvenExchangeForMultiCarrier)
                {
                    forExchange.Exchanged = false;
                    forExchange.Error = $"The setting in the operator profile for \"{carrier.Name}\" ({carrier.Code}) prohibits Even Exchange for multiple carriers.";
                    continue;
                }

                // Template objects are the work item's objects plus the ticket. Without a work
                // item, the list is the booking, a null work item and the ticket.
                var infos = result?.WorkItem == null ? null : await result.WorkItem.GetAllObjectsAsync(context, ct).ConfigureAwait(false);
                var objects = infos?.Append(forExchange.Ticket).ToArray() ?? [book, result?.WorkItem, forExchange.Ticket];

                if (ForceEndorsement)
                    forExchange.Endorsement = await Endorsement.FillTemplateStringAsync(context, objects, ct).ConfigureAwait(false);
                else
                {
                    // The carrier profile keeps separate endorsement templates for single- and
                    // multi-carrier tickets.
                    forExchange.Endorsement = oneCarrierTicket 
                        ? await cr.ExchangeEndorsementOneCarrier.FillTemplateStringAsync(context, objects, ct).ConfigureAwait(false)
                        : await cr.ExchangeEndorsementVariousCarriers.FillTemplateStringAsync(context, objects, ct).ConfigureAwait(false);
                }

                if (ForceTourCode)
                    forExchange.TourCode = 
                        (await TourCode.FillTemplateStringAsync(context, objects, ct).ConfigureAwait(false))
                        .ToUpperInvariant();
                else
                    forExchange.TourCode = oneCarrierTicket 
                        ? cr.ExchangeTourCodeOneCarrier?.ToUpperInvariant() 
                        : cr.ExchangeTourCodeVariousCarriers?.ToUpperInvariant();

                // Collects segment changes recorded after the ticket was issued, ordered by
                // departure, so the earliest changed flight is found first. With no booking or
                // history the list is empty.
                var changes = book?.ItineraryHistory?.RealSegmentsRecords
                    .Where(x => x.RecordTimeUtc > forExchange.Ticket.IssuedDate)
                    .SelectMany(x => x.Changes)
                    .OrderBy(x => x.Segment.GetDepartureDateTimeUtc(context))
                    .ToArray() ?? [];
                // Status priority is UN, then SC or WK, then TK, and within each status the
                // earliest departing segment wins. If none match, SchdChngFlight stays unset, and
                // a [SchdChngFlight] variable in the endorsement later fails the ticket.
                var segment = changes.FirstOrDefault(x => x.Segment.NormalizedNewStatus == "UN")?.Segment ??
                              changes.FirstOrDefault(x => x.Segment.NormalizedNewStatus is "SC" or "WK")?.Segment ??
                              changes.FirstOrDefault(x => x.Segment.NormalizedNewStatus == "TK")?.Segment;
                if (segment != null)
                {
                    // The format is the marketing carrier, the flight number left-padded with
                    // zeros to four digits, a space, and the departure as ddMMMyy in invariant
                    // culture, all upper-cased. For example, carrier SU and flight 25 give SU0025
                    // followed by the two-digit day, the upper-case month abbreviation and the
                    // two-digit year.
                    forExchange.SchdChngFlight =
                        $"{segment?.MarketingCarrierCode}{segment?.FlightNumber.PadLeft(4, '0')} {segment?.DepartureDateTime.ToString("ddMMMyy", CultureInfo.InvariantCulture)}"?.ToUpperInvariant();
                }

                Log.ForContext<GdsEvenExchangeAction>().Debug(
                    "forExchange: {TicketNo}:\n" +
                    "Endorsement: {Endorsement}\n" +
                    "TourCode: {TourCode}\n" +
                    "SchdChngFlight: {SchdChngFlight}\n" +
                    "\n" +
                    "ForceEndorsement:{ForceEndorsement}\n" +
                    "ForceTourCode:{ForceTourCode}",
                    forExchange.Ticket?.DisplayTicketNo,
                    forExchange.Endorsement,
                    forExchange.TourCode,
                    forExchange.SchdChngFlight,
                    ForceEndorsement, ForceTourCode);
            }
            #endregion

            #region [  Обработка ошибок  ]
            // True when every selected ticket was rejected by the carrier checks above, leaving
            // nothing to reissue, so the task is BadTask.
            bool notResultExchange = ticketsToExchange.All(x => x.Exchanged.HasValue);

            if (notResultExchange)
            {
                result.HistoryEvent = await HistoryItemEvenExchangeNoWorkV2
                    .RecordAsync(
                        context,
                        session,
                        ticketsDiffs,
                        flightSegments,
                        tickets,
                        ticketsForExchange: ticketsToExchange,
                        ct)
                    .ConfigureAwait(false);
                result.ErrorInfo = result.HistoryEvent.ToString(context);
                return ActionStateEnum.BadTask;
            }
            #endregion

            // A ticket without its own PCC is handled in the session's current PCC. The distinct
            // PCCs decide which offices are visited.
            var defaultPcc = session.CurrentPCC;
            var pccsTickets = ticketsToExchange.Select(x => x.Ticket.PCC ?? defaultPcc).Distinct().ToArray();
            Log.ForContext<GdsEvenExchangeAction>().Debug("PCCs tickets (default {Def}){Pccs}", defaultPcc,
                string.Join(", ", ticketsToExchange.Select(x => $"{x.Ticket.TicketNo} - {x.Ticket.PCC ?? "null"}")));
            Log.ForContext<GdsEvenExchangeAction>().Debug("PCCs for exchange {Pccs}", string.Join(", ", pccsTickets));

            var officesInfo = new List<GdsOfficeInfo>();
            foreach (var pcc in pccsTickets)
            {
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, pcc, false, ct).ConfigureAwait(false);
                #region [  Обработка ошибок  ]
                // A missing or auto-created office stops the whole action with Error before any
                // ticket is changed. ErrorInfo is not set on this path.
                if (office == null || office.IsAutoCreated)
                {
                    await HistoryItemEvenExchangeOfficeError
                        .RecordAsync(context, session, office, ticketsToExchange, ct)
                        .ConfigureAwait(false);
                    return ActionStateEnum.Error;
                }
                #endregion
                // Tickets of this office are marked IsUS when the office's home city has country
                // code US.
                foreach (var forExchange in ticketsToExchange.Where(x => (x.Ticket.PCC ?? defaultPcc) == office.OfficeId))
                    forExchange.IsUS = (await office.HomeCityAsync(context, ct).ConfigureAwait(false))?.CountryCode == "US";
                officesInfo.Add(office);
            }

            #region [  Информирование о найденных к переоформлению билетах  ]
            
            // Only tickets still unresolved are reported as going to be exchanged. Rejected ones
            // keep their error for the final result.
            await HistoryItemEvenExchangeToExchangeV2.RecordAsync(
                    context,
                    session,
                    toExchange: ticketsToExchange.Where(x => !x.Exchanged.HasValue).ToArray(),
                    ticketsDiffs,
                    ct)
                .ConfigureAwait(false);

            #endregion

            #region [  Переоформление билетов  ]
            // Stored before reissuing, so the result carries the per-ticket outcome even when a
            // later step returns early.
            result.TicketsToExchange = ticketsToExchange;
            ActionStateEnum ret = default;

            // res stays default through the exchange block, so the check after it always rereads
            // the booking.
            var res = default(GdsSession.GdsFunctionResult);
            // The scope is disposed when this block ends, including on every early return inside
            // it.
            await using (var gdsPccScope = new GdsPccScope(context, session))
            {
                if (ticketsToExchange.Any())
                {
                    // Prepare booking part for exchange
                    var error = await session.PrepareBookingForExchange(
                            context,
                            book,
                            ticketsToExchange: ticketsToExchange.Where(x => !x.Exchanged.GetValueOrDefault()).ToArray(),
                            PricingCreateOffice,
                            ct)
                        .ConfigureAwait(false);
                    // The preparation receives every ticket not already marked exchanged,
                    // including those rejected above. Any non-blank message aborts before any
                    // office is switched.
                    if (!string.IsNullOrWhiteSpace(error))
                    {
                        Log.ForContext<GdsEvenExchangeAction>().Error("Prepare for exchange error: {Error}", error);
                        result.HistoryEvent = await HistoryItemEvenExchangeError
                            .RecordAsync(context, session, ticketsToExchange, error, ct)
                            .ConfigureAwait(false);
                        result.ErrorInfo = result?.HistoryEvent?.ToString(context);
                        return ActionStateEnum.Error;
                    }

                    // idential offices
                    foreach (var office in officesInfo)
                    {
                        // Offices are visited in the order of their distinct PCCs. Each switch
                        // makes the printer setup and exchanges that follow run in that office.
                        Log.ForContext<GdsEvenExchangeAction>().Debug("Switch to {Pcc}", office.OfficeId);
                        await session.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false);
                        // Printers are set from the office's settings, and printersContext is
                        // disposed after this office's tickets are processed.
                        var printersContext = await session.SetPrintersAsync(context,
                                office.TicketPrinterCountryCode,
                                null,
                                hardcopyPrinterAddress: office.HardcopyPrinterAddress,
                                invoiceItineraryPrinterAddress: office.InvoiceItineraryPrinterAddress,
                                ct)
                            .ConfigureAwait(false);
                        await using (printersContext)
                        {
                            if (printersContext.IsDesignated)
                            {
                                // Only this office's tickets that are still unresolved are
                                // reissued here.
                                foreach (var forExchange in ticketsToExchange
                                             .Where(x => (x.Ticket.PCC ?? defaultPcc) == office.OfficeId)
                                             .Where(x => !x.Exchanged.HasValue))
                                {
                                    // Computes which ticket segments to reissue from the ticket's
                                    // differences. A null result means no route could be built,
                                    // and the action stops with Error.
                                    var routes = await GdsSession.PrepareSegmentNumbersAsync(
                                            context,
                                            book,
                                            forExchange.Ticket,
                                            forExchange.Differences,
                                            ct
                                        )
                                        .ConfigureAwait(false);
                                    if (routes is null)
                                    {
                                        result.HistoryEvent = await HistoryItemEvenExchangeNoTicketRoute
                                            .RecordAsync(context, session, forExchange, flightSegments, ct)
                                            .ConfigureAwait(false);
                                        result.ErrorInfo = result?.HistoryEvent?.ToString(context);

                                        return ActionStateEnum.Error;
                                    }

                                    if (routes.Length == flightSegments.Length)
                                        routes = null;  // no differences in PNR segments and ticket segments. 

                                    if(!string.IsNullOrWhiteSpace(forExchange.Endorsement))
                                    {
                                        // Only the first '[' and the first ']' are examined, so
                                        // only one variable is replaced. For example, "CHNG
                                        // [SchdChngFlight]" has its bracketed part swapped for the
                                        // SchdChngFlight text, such as SU0025 and the date.
                                        int startEndoresment = forExchange.Endorsement.IndexOf('[');
                                        int endEndorsment = forExchange.Endorsement.IndexOf(']');
                                        if (startEndoresment >= 0 && startEndoresment < endEndorsment)
                                        {
                                            // The comparison ignores case because both sides are
                                            // lower-cased. Any other bracketed name fails this
                                            // ticket, records the error and moves on to the next
                                            // ticket.
                                            var subEndorsement = forExchange.Endorsement.ToLower().Substring(startEndoresment, endEndorsment - startEndoresment + 1);
                                            if (subEndorsement != "[SchdChngFlight]".ToLower())
                                            {
                                                forExchange.Exchanged = false;
                                                forExchange.Error =
                                                    $"The endorsement line has the wrong syntax. Only \"[SchdChngFlight]\" variable is supported. \"{forExchange.Endorsement}\"";
                                                result.HistoryEvent = await HistoryItemEvenExchangeError
                                                    .RecordAsync(context, session, ticketsToExchange, error: null, ct)
                                                    .ConfigureAwait(false);
                                                result.ErrorInfo = result.HistoryEvent?.ToString(context);
                                                continue;
                                            }

                                            if (string.IsNullOrWhiteSpace(forExchange.SchdChngFlight))
                                            {
                                                forExchange.Exchanged = false;
                                                forExchange.Error = """It is impossible to fill the "[SchdChngFlight]" variable with the correct value.""";
                                                result.HistoryEvent = await HistoryItemEvenExchangeError
                                                    .RecordAsync(context, session, ticketsToExchange, error: null, ct)
                                                    .ConfigureAwait(false);
                                                result.ErrorInfo = result.HistoryEvent?.ToString(context);
                                                continue;
                                            }

                                            forExchange.Endorsement = forExchange.Endorsement
                                                .Remove(startEndoresment, endEndorsment - startEndoresment + 1)
                                                .Insert(startEndoresment, forExchange.SchdChngFlight);
                                        }
                                        else if(startEndoresment >= 0 || endEndorsment >= 0)
                                        {
                                            // Reached when only one bracket exists or ']' comes
                                            // before '['. For example, in "]X[" the start index 2
                                            // is after the end index 0.
                                            forExchange.Exchanged = false;
                                            forExchange.Error =
                                                $"The endorsement line has the wrong syntax. Check the use of square brackets for variables. \"{forExchange.Endorsement}\"";
                                            result.HistoryEvent = await HistoryItemEvenExchangeError
                                                .RecordAsync(context, session, ticketsToExchange, error: null, ct)
                                                .ConfigureAwait(false);
                                            result.ErrorInfo = result.HistoryEvent?.ToString(context);
                                            continue;
                                        }
                                    }
                                    
                                    // A failed reissue stops the whole action, including tickets
                                    // not yet tried in this office and all later offices.
                                    // Fatal is returned when the session is already
                                    // closed.
                                    bool rc = await session.EvenExchangeAsync(context, book, forExchange, routes, ct).ConfigureAwait(false);
                                    if (!rc)
                                    {
                                        // EvenExchangeAsync may already have set Exchanged, so it
                                        // is forced to false only when left unset.
                                        // LastCommandError supplies the message when available.
                                        if (!forExchange.Exchanged.HasValue)
                                            forExchange.Exchanged = false;
                                        forExchange.Error = session.LastCommandError ?? "Unspecified error during even exchange.";
                                        result.HistoryEvent = await HistoryItemEvenExchangeError
                                            .RecordAsync(context, session, ticketsToExchange, error: null, ct)
                                            .ConfigureAwait(false);
                                        result.ErrorInfo = result.HistoryEvent?.ToString(context);
                                        if (session.IsClosed)
                                            return ActionStateEnum.Fatal;
                                        else
                                            return ActionStateEnum.Error;
                                    }
                                }
                            }
                            else
                            {
                                // Without designated printers, no ticket of this or any later
                                // office is reissued. The work item is asked to postpone and
                                // retry, and ErrorInfo ends up as the printer error rather than
                                // the history text.
                                result.HistoryEvent = await HistoryItemEvenExchangePrinterError
                                    .RecordAsync(context, session, printersContext, ct)
                                    .ConfigureAwait(false);
                                result.ErrorInfo = result.HistoryEvent.ToString(context);
                                if (result.WorkItem != null)
                                await result.WorkItem.ErrorAsync(context, result.HistoryEvent, new PostponeRequestData(
                                        source: Title,
                                        postponeInterval: TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay),
                                        maxPostponeTime: GDSCommonSettings.DefaultPostponeDelayMax,
                                        sessionId: session.SessionId))
                                    .ConfigureAwait(false);
                                result.ErrorInfo = printersContext.Error;
                                return ActionStateEnum.Error;
                            }
                        }
                    }
                }
            }

            // Hints and cache use are saved and restored, so the forced database read and the
            // disabled cache apply only to the reload below.
            BackendHintEnum backendHints = context.BackendHints;
            var cacheUse = context.CacheUse;

            try
            {
                context.BackendHints |= BackendHintEnum.NoFilterFromDatabase;
                context.CacheUse = CacheUseHint.Disable;
                session.RequestRead(GdsBookingPartEnum.Tickets);
                if (res?.OK != true)
                {
                    res = await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
                    if (res.OK != true)
                    {
                        result.HistoryEvent = await HistoryItemErrorReread
                            .RecordAsync(context, session, res, ct)
                            .ConfigureAwait(false);
                        result.ErrorInfo = result.HistoryEvent.ToString(context);
                    
                        return ActionStateEnum.Error;
                    }
                }
                
                // Each ticket is reloaded through GetTicketAsync with true, and null tickets are
                // dropped. From here, tickets holds the reservation's tickets after the exchange.
                var reloadedTinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                var reloadedTickets = new List<GdsTicket>();
                foreach (var reloadedTinyTicket in reloadedTinyTickets)
                    reloadedTickets.Add(await reloadedTinyTicket.GetTicketAsync(context, true, ct).ConfigureAwait(false));
                tickets = reloadedTickets.Where(x => x != null).Select(x => x).ToArray();
            }
            finally
            {
                context.BackendHints = backendHints;
                context.CacheUse = cacheUse;
            }
            // A ticket reported as exchanged is confirmed only if some reloaded ticket names it in
            // InExchangeOfTicketNo. Tickets without such a successor are collected here.
            var exchangedConfirmed = ticketsToExchange
                .Where(x => x.Exchanged == true)
                .Where(x => !tickets.Any(rt => rt?.InExchangeOfTicketNo == x.Ticket.TicketNo))
                .ToArray();

            var notFoundTopUpdate = exchangedConfirmed.Length != 0;
            if(notFoundTopUpdate)
            {
                foreach (var failedExchange in exchangedConfirmed)
                {
                    // These tickets are downgraded to not exchanged, so the history record and the
                    // result show they need a manual check.
                    failedExchange.Exchanged = false;
                    failedExchange.Error = "New ticket does not appear in the reservation after successful exchange. Please review manually.";
                }
            }

            result.HistoryEvent = await HistoryItemEvenExchangeResult
                .RecordAsync(context, session, ticketsToExchange, tickets, ct)
                .ConfigureAwait(false);

            // An unconfirmed exchange gives ActionCantProcessing. Otherwise Success needs every
            // selected ticket exchanged, and one rejected or failed ticket makes the result Error.
            if (notFoundTopUpdate)
                ret = ActionStateEnum.ActionCantProcessing;
            else
                ret = ticketsToExchange.All(x => x.Exchanged == true) ? ActionStateEnum.Success : ActionStateEnum.Error;
            #endregion

            return ret;
        }

        /// <summary>
        /// Возвращает список билетов, которые нужно переоформить в результате логики Even Exchange
        /// </summary>
        /// <param name="tickets"></param>
        /// <param name="differences"></param>
        /// <param name="processingDifferences">Измененные на входе результаты сравения</param>
        /// <returns></returns>
        public static TicketForExchange[] GetTicketsToExchange(
            GdsTicket[] tickets, TicketResultV2[] differences,
            out TicketResultV2[] processingDifferences,
            bool exchangeWithoutDifferences = false)
        {
            // Keeps results with at least one difference that is not Undefined, or with any
            // difference at all when exchangeWithoutDifferences is true. A result whose list is
            // null or empty is always dropped.
            processingDifferences = differences
                .Where(x => x.Differences?.Length > 0 && 
                            (exchangeWithoutDifferences 
                             || x.Differences.Any(y => y.DifferenceType != ComparedCouponParametersEnum.Undefined)))
                .ToArray();
            
            var ret = new List<TicketForExchange>();
            foreach (var tkt in tickets)
            {
#pragma warning restore CS0618
                // A ticket with no non-arunk coupon in an exchangeable status is skipped.
                if (!tkt.Coupons.Any(c => !c.IsArunk && c.IsExchangeableStatus))
                    continue;
                // Results are matched by display ticket number or plain ticket number, and the
                // differences of every matching result are merged. A ticket without matches is
                // skipped.
                var difs = processingDifferences
                    .Where(d => d.ForTicket(tkt.DisplayTicketNo) || d.ForTicket(tkt.TicketNo))
                    .SelectMany(d => d.Differences)
                    .ToArray();
                
                if (difs.Length == 0)
                    continue;
                var toExchange = new TicketForExchange(tkt)
                {
                    Differences = difs
                };

                ret.Add(toExchange);
            }

            // Sorting by PCC concatenated with ticket number keeps each office's tickets together.
            // A null PCC adds nothing, so PCC ABC with ticket 123 gives ABC123, while a ticket
            // without a PCC sorts by 123 alone.
            return ret.OrderBy(x => x.Ticket.PCC + x.Ticket.TicketNo).ToArray();
        }

        /// <summary>
        /// Matches only by display ticket number, stores the merged differences on toExchange and
        /// returns the same array.
        /// </summary>
        public static DifferenceV2[] GetToExchangeDifferences(TicketResultV2[] processingDifferences, TicketForExchange toExchange)
        {
            var ret = processingDifferences
                .Where(d => d.ForTicket(toExchange.Ticket.DisplayTicketNo))
                .SelectMany(d => d.Differences)
                .ToArray();
            toExchange.Differences = ret;
            return ret;
        }

        #endregion
    }
}
