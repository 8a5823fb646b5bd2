/*
 * Even-exchanges airline tickets in a reservation whose booked segments no longer match their
 * coupons, then checks that replacement tickets appeared. A run starts from either a booking
 * (OnDoAsync loads, filters and narrows its tickets) or a single ticket (OnDoTktAsync), and both
 * paths meet in ProcessTicketsAsync. That method picks tickets with future exchangeable coupons
 * and computes their coupon differences. It applies carrier profile rules and fills endorsement
 * and tour code templates, then resolves an office per PCC. It prepares the booking, switches PCC
 * and printers for each office and exchanges ticket by ticket, then rereads fresh data to confirm
 * the exchanges.
 */
using System.Globalization;
using EVDEFEN.Messaging;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.FQT;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using static EVDEFEN.Travel.Processor.Conditions.HasMismatchedCouponsCondition;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Booking-level action whose outcome is reported through an EvenExchangeResultAnswer, whose
    /// TicketsToExchange lists each candidate with its per-ticket Exchanged flag and Error text.
    /// </summary>
    public class GdsEvenExchangeAction : GdsActionBase
    {
        /// <summary>
        /// Besides storing the settings, passes the result answer type and the "Even Exchange"
        /// title to the base class; exchangeWithoutDifferences defaults to false, so only tickets
        /// with real coupon differences are exchanged.
        /// </summary>
        public GdsEvenExchangeAction(bool forceEndorsement, string endorsement, bool forceTourCode, string tourCode, TicketFilter filter,
            string pricingCreateOffice, bool exchangeWithoutDifferences = false)
            : base(typeof(EvenExchangeResultAnswer), false, "Even Exchange")
        {
            ForceEndorsement = forceEndorsement;
            Endorsement = endorsement;
            ForceTourCode = forceTourCode;
            TourCode = tourCode;
            Filter = filter;
            PricingCreateOffice = pricingCreateOffice;
            ExchangeWithoutDifferences = exchangeWithoutDifferences;
        }


        /// <summary>
        /// When true, the Endorsement template below replaces the carrier profile's one-carrier or
        /// multi-carrier endorsement.
        /// </summary>
        public bool ForceEndorsement { get; set; }
        public string Endorsement { get; set; }
        /// <summary>
        /// When true, the TourCode template is filled and upper-cased instead of using the carrier
        /// profile's tour code.
        /// </summary>
        public bool ForceTourCode { get; set; }
        public string TourCode { get; set; }
        /// <summary>
        /// Optional; when null every ticket of the booking is considered, otherwise only tickets it
        /// accepts.
        /// </summary>
        public TicketFilter Filter { get; set; }
        /// <summary>
        /// Lets tickets whose differences are all of type None still qualify in
        /// GetTicketsToExchange.
        /// </summary>
        public bool ExchangeWithoutDifferences { get; set; }
        /// <summary>
        /// Handed unchanged to the session when the booking is prepared for exchange.
        /// </summary>
        public string PricingCreateOffice { get; set; }
        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book,
            GdsSession session, DataContext context, CancellationToken ct)
        {
            // The base class builds the answer from the type given in the constructor, so this
            // cast holds for this action.
            EvenExchangeResultAnswer result = (EvenExchangeResultAnswer)resultData;

            GdsTicketTiny[] tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            if (Filter != null) {
                List<GdsTicketTiny> ts = new();

                foreach (var tinyTicket in tinyTickets) {
                    // A null verdict from the filter counts as rejection, the same as a false
                    // Result.
                    if ((await Filter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct).ConfigureAwait(false))?.Result == true)
                        ts.Add(tinyTicket);
                }

                tinyTickets = ts.ToArray();

                // Filtering that leaves nothing is reported as Skipped with a history record
                // naming the filter, not as a failure.
                if (tinyTickets.Length == 0) {
                    result.HistoryEvent = HistoryItemEvenExchangeNoTicketsAfterFilter.Record(context, session, Filter);
                    result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "There are no tickets to even exchange after checking the condition.";
                    return ActionStateEnum.Skipped;
                }
            }

            var backendHints = context.BackendHints;
            GdsTicket[] tickets;

            try {
                // UseDc is added only while full tickets are loaded; the finally block restores
                // the caller's hints even if GetTicket throws.
                context.BackendHints |= BackendHintEnum.UseDc;

                // Tickets with PaxIndex "split" and those deleted from the PNR never reach the
                // exchange logic.
                tickets = tinyTickets
                    .Where(t => t.PaxIndex != "split" && t.IsDeletedFromPnr == false)
                    .Select(t => t.GetTicket(context))
                    .ToArray();
            }
            finally {
                context.BackendHints = backendHints;
            }

            // Carrier's own tickets are logged to history once and then dropped, so they cannot be
            // exchanged here.
            if (tickets.Any(x => x.IsCarriersTicket)) {
                HistoryItemCarriersTicketsFound.Record(context, tickets.Where(x => x.IsCarriersTicket).ToArray());

                tickets = tickets.Where(x => x.IsCarriersTicket == false).ToArray();
            }


            if (tickets.Length == 0) {
                result.HistoryEvent = HistoryItemEvenExchangeNoTickets.Record(context, session);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "There are no tickets in the reservation.";
                return ActionStateEnum.Skipped;
            }

            return await ProcessTicketsAsync(context, session, book, tickets, result, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Lets the action run on a whole booking or on one ticket; the ticket entry point skips
        /// the filter and carrier-ticket steps above.
        /// </summary>
        public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket), };
        protected override Task<ActionStateEnum> OnDoTktAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book,
            GdsSession session, DataContext context, CancellationToken ct)
        {
            EvenExchangeResultAnswer result = (EvenExchangeResultAnswer)resultData;

            return ProcessTicketsAsync(context, session, book, new[] { tkt }, result, ct);
        }

        private async Task<ActionStateEnum> ProcessTicketsAsync(
            DataContext context, GdsSession session, GdsBooking book, GdsTicket[] tickets, EvenExchangeResultAnswer result, CancellationToken ct)
        {
            // A ticket stays only if some coupon is non-null, not ARNK, in an exchangeable status,
            // departs after the current UTC time, and the ticket belongs to this booking; break
            // stops at the first such coupon so each ticket is added at most once.
            tickets = await ((Func<Task<GdsTicket[]>>)(async () => {
                List<GdsTicket> ts = new();

                foreach (var t in tickets.Where(x => x != null)) {
                    var coupons = t?.Coupons ?? new List<GdsTicketCoupon>();

                    foreach (var coupon in coupons) {
                        var c = coupon != null && !coupon.IsArunk && coupon.IsExchangeableStatus;

                        if (c) {
                            var t2 = await coupon.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);

                            c &= t2 > DateTime.UtcNow;
                        }

                        if (c && t?.IsFromBooking(book) == true) {
                            ts.Add(t);
                            break;
                        }
                    }
                }

                return ts.ToArray();
            }))().ConfigureAwait(false);

            GdsFlightSegment[] bookRealSegments = book.GetRealFlightSegments(context);

            if (tickets.Length == 0) {
                result.HistoryEvent = HistoryItemEvenExchangeNoWorkV2.Record(context, session, null, bookRealSegments, tickets, null);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? "No tickets for even exchange.";
                return ActionStateEnum.Skipped;
            }


            // Compares every coupon parameter against the booking, using the default normal
            // statuses, to produce one difference result per ticket.
            TicketResultV2[] xdifferences = await HasMismatchedCouponsCondition
                .CalculateDifferencesAsync(context, session, book, tickets, Title, false,
                    HasMismatchedCouponsCondition.DefaultNormalStatuses,
                    ComparedCouponParametersEnum.All, ct)
                .ConfigureAwait(false);

            TicketResultV2[] xdifferences2 = xdifferences;
            // Isolates results that contain a removed segment, only so they can be written to
            // history.
            xdifferences = xdifferences?.Where(tktResult => tktResult.Differences.Any(y => y.DifferenceType ==
                ComparedCouponParametersEnum.SegmentRemoved)).ToArray();

            if (xdifferences?.Any() == true) {
                HistoryItemEvenExchangeRemovedSegments.Record(context, session, xdifferences);

                // Results with any SegmentRemoved difference are excluded from further processing,
                // while xdifferences2 otherwise keeps the full set.
                xdifferences2 = xdifferences2?.Where(tktResult => tktResult.Differences.All(y => y.DifferenceType !=
                    ComparedCouponParametersEnum.SegmentRemoved)).ToArray(); // remove split booking
            }


            // Yields only tickets that still have an exchangeable coupon and matching differences,
            // each carrying its own differences list.
            TicketForExchange[] toExchange = GetTicketsToExchange(tickets, xdifferences2, out TicketResultV2[] processingDifferences, ExchangeWithoutDifferences);

            if (toExchange.Length == 0) {
                result.HistoryEvent = HistoryItemEvenExchangeNoWorkV2.Record(context, session, xdifferences2, bookRealSegments, tickets, toExchange);
                result.ErrorInfo = result.HistoryEvent?.ToString(context) ?? string.Empty;
                return ActionStateEnum.Skipped;
            }


            // Carrier checks run per ticket; a failing check marks that ticket Exchanged = false
            // with an Error and moves on instead of aborting the run.
            foreach (var forExchange in toExchange) {
                Carrier carrier = await Carrier.GetCarrierAsync(forExchange.Ticket.CarrierCode, context, ct).ConfigureAwait(false);

                if (carrier == null) {
                    forExchange.Exchanged = false;
                    forExchange.Error = $"Cannot get information on carrier \"{forExchange.Ticket.CarrierCode}\".";
                    continue;
                }

                CarrierDetails carrierDetails = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);

                if (carrierDetails == null) {
                    forExchange.Exchanged = false;
                    forExchange.Error = $"Cannot get settings for carrier \"{carrier.Name}\" ({carrier.Code}).";
                    continue;
                }


                if (carrierDetails.AllowEvenExchange == false) {
                    forExchange.Exchanged = false;
                    forExchange.Error = $"Even Exchange aborted due to settings in carrier profile for \"{carrier.Name}\" ({carrier.Code}).";
                    continue;
                }

                // A ticket with no coupons counts as multi-carrier here, because Count > 0 is
                // required for isOneCarrier.
                bool isOneCarrier = forExchange.Ticket.Coupons?.Count > 0 && forExchange.Ticket.Coupons.All(x => x.CarrierCode == forExchange.Ticket.CarrierCode);

                if (isOneCarrier == false && carrierDetails.DisableEvenExchangeForMultiCarrier) {
                    forExchange.Exchanged = false;
                    forExchange.Error = $"The setting in the operator profile for \"{carrier.Name}\" ({carrier.Code}) prohibits Even Exchange for multiple carriers.";
                    continue;
                }

                // Template objects are the work item's objects plus the ticket; without a work
                // item a fallback set of booking, work item and ticket is used.
                object[] allObjects = result?.WorkItem == null
                    ? null
                    : await result.WorkItem.GetAllObjectsAsync(context, ct);

                object[] ctxObjects = allObjects?.Append(forExchange.Ticket).ToArray()
                                      ?? new object[] { book, result?.WorkItem, forExchange.Ticket, };

                if (ForceEndorsement)
                    forExchange.Endorsement = await Endorsement.FillTemplateStringAsync(context, ctxObjects, ct).ConfigureAwait(false);
                else {
                    forExchange.Endorsement = isOneCarrier
                        ? await carrierDetails.ExchangeEndorsementOneCarrier.FillTemplateStringAsync(context, ctxObjects, ct).ConfigureAwait(false)
                        : await carrierDetails.ExchangeEndorsementVariousCarriers.FillTemplateStringAsync(context, ctxObjects, ct).ConfigureAwait(false);
                }

                // Forced tour codes always pass through the template and are upper-cased; profile
                // tour codes are upper-cased too, and a null profile value stays null.
                if (ForceTourCode)
                    forExchange.TourCode = (await TourCode.FillTemplateStringAsync(context, ctxObjects, ct).ConfigureAwait(false)).ToUpperInvariant();
                else
                    forExchange.TourCode = isOneCarrier
                        ? carrierDetails.ExchangeTourCodeOneCarrier?.ToUpperInvariant()
                        : carrierDetails.ExchangeTourCodeVariousCarriers?.ToUpperInvariant();


                // Collects itinerary changes recorded after the ticket was issued, ordered by the
                // changed segment's UTC departure, to find the flight that caused the schedule
                // change.
                SegmentChange[] unSegments = book.ItineraryHistory?.
                                                 Records.Where(x => x.RecordTimeUtc > forExchange.Ticket.IssuedDate).
                                                 SelectMany(x => x.Changes).
                                                 OrderBy(x => x.Segment.GetDepartureDateTimeUtc(context)).
                                                 ToArray()
                                             ?? Array.Empty<SegmentChange>();

                // Preference order is UN first, then SC or WK, then TK, taking the earliest
                // departure within each tier.
                GdsTinyFlightSegment flight = unSegments.FirstOrDefault(x => x.Segment.NormalizedNewStatus == "UN")?.Segment;
                flight ??= unSegments.FirstOrDefault(x => x.Segment.NormalizedNewStatus == "SC" || x.Segment.NormalizedNewStatus == "WK")?.Segment;
                flight ??= unSegments.FirstOrDefault(x => x.Segment.NormalizedNewStatus == "TK")?.Segment;

                // Builds carrier code, a four-digit zero-padded flight number, a space and the
                // ddMMMyy departure date, upper-cased; carrier AB flight 12 gives "AB0012 "
                // followed by the date.
                if (flight != null)
                    forExchange.SchdChngFlight = (flight?.MarketingCarrierCode + flight?.FlightNumber.PadLeft(4, '0') + " " +
                        flight?.DepartureDateTime.ToString("ddMMMyy", CultureInfo.InvariantCulture))?.ToUpperInvariant();

                Serilog.Log.ForContext<GdsEvenExchangeAction>().Debug(@"forExchange: {TicketNo}:
Endorsement: {Endorsement}
TourCode: {TourCode}
SchdChngFlight: {SchdChngFlight}

ForceEndorsement:{ForceEndorsement}
ForceTourCode:{ForceTourCode}",
                    forExchange.Ticket?.DisplayTicketNo, forExchange.Endorsement, forExchange.TourCode, forExchange.SchdChngFlight, ForceEndorsement, ForceTourCode);
            }


            // Only the carrier checks above set Exchanged so far, so a value on every ticket means
            // all were rejected and nothing is left to exchange.
            if (toExchange.All(x => x.Exchanged.HasValue)) {
                result.HistoryEvent = HistoryItemEvenExchangeNoWorkV2.Record(context, session, xdifferences2, bookRealSegments, tickets, toExchange);
                result.ErrorInfo = result.HistoryEvent.ToString(context);
                return ActionStateEnum.Skipped;
            }


            var defaultPcc = session.CurrentPCC;

            // A ticket without its own PCC is exchanged from the session's current PCC, and each
            // distinct PCC is looked up once.
            string[] pccsForExchange = toExchange.Select(x => x.Ticket.PCC ?? defaultPcc).Distinct().ToArray();

            Serilog.Log.ForContext<GdsEvenExchangeAction>().Debug(
                "PCCs tickets (default {Def}){Pccs}", defaultPcc, string.Join(", ", toExchange.Select(x => x.Ticket.TicketNo + " - " + (x.Ticket.PCC ?? "null"))));
            Serilog.Log.ForContext<GdsEvenExchangeAction>().Debug("PCCs for exchange {Pccs}", string.Join(", ", pccsForExchange));

            List<GdsOfficeInfo> offices = new();

            foreach (var pccForExchange in pccsForExchange) {
                GdsOfficeInfo office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, pccForExchange, false, ct).ConfigureAwait(false);

                // A missing or auto-created office stops the whole action as Failed before any GDS
                // change is made.
                if (office == null || office.IsAutoCreated) {
                    HistoryItemEvenExchangeOfficeError.Record(context, session, office, toExchange);
                    return ActionStateEnum.Failed;
                }

                foreach (var forExchange in toExchange.Where(x => (x.Ticket.PCC ?? defaultPcc) == office.OfficeId)) {
                    Place home = await office.HomeCityAsync(context, ct).ConfigureAwait(false);
                    // IsUS is set from the office's home city country for every ticket served by
                    // that office.
                    forExchange.IsUS = home?.CountryCode == "US";
                }

                offices.Add(office);
            }

            // History lists only tickets still pending, those whose Exchanged is null.
            HistoryItemEvenExchangeToExchangeV2.Record(context, session, toExchange.Where(x => x.Exchanged == null).ToArray(), xdifferences2);

            result.TicketsToExchange = toExchange;

            GdsSession.GdsFunctionResult rereadResult = null;


            // The PCC scope spans preparation, office switching and all exchanges, and is disposed
            // before the reread starts.
            await using (GdsPccScope pccScope = new(context, session)) {
                //------------------> PREPARE BOOKING
                if (toExchange.Any())
                {
                    // GetValueOrDefault passes tickets whose Exchanged is null or false; any
                    // non-blank message returned means preparation failed and the action stops.
                    string prepareEx = await session.PrepareBookingForExchange(context, book,
                        toExchange.Where(x => !x.Exchanged.GetValueOrDefault()).ToArray(), PricingCreateOffice, ct).ConfigureAwait(false);

                    if (!string.IsNullOrWhiteSpace(prepareEx))
                    {
                        Serilog.Log.ForContext<GdsEvenExchangeAction>().Error("Prepare for exchange error: {Error}", prepareEx);
                        result.HistoryEvent = HistoryItemEvenExchangeError.Record(context, session, toExchange, prepareEx);
                        result.ErrorInfo = result.HistoryEvent?.ToString(context);
                        return ActionStateEnum.Failed;
                    }
                }
                //<------------------ PREPARE BOOKING

                foreach (var office in offices) {
                    Serilog.Log.ForContext<GdsEvenExchangeAction>().Debug("Switch to {Pcc}", office.OfficeId);
                    await session.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false);

                    {
                        // Printers are set per office after switching PCC; the printer context is
                        // disposed when this inner block ends, before the next office.
                        await using PrintersContext pcx = await session.SetPrintersAsync(context,
                            office.TicketPrinterCountryCode, null, office.HardcopyPrinterAddress, office.InvoiceItineraryPrinterAddress, ct).ConfigureAwait(false);

                        // Without designated printers the work item, if any, is postponed using
                        // the common default delay and maximum before the action fails.
                        if (pcx.IsDesignated == false) {
                            result.HistoryEvent = HistoryItemEvenExchangePrinterError.Record(context, session, pcx);
                            if (result.WorkItem != null)
                            await result.WorkItem.ErrorAsync(context, result.HistoryEvent, new PostponeRequestData(Title,
                                TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay), GDSCommonSettings.DefaultPostponeDelayMax, session.SessionId), null)
                                .ConfigureAwait(false);

                            result.ErrorInfo = pcx.Error;
                            return ActionStateEnum.Failed;
                        }


                        // Only tickets of the current office still without an Exchanged value are
                        // attempted.
                        foreach (var forExchange in toExchange.Where(x => (x.Ticket.PCC ?? defaultPcc) == office.OfficeId)) {
                            if (forExchange.Exchanged != null)
                                continue;

                            // We repeat the check on each pricing session because the status of the segments may change
                            string[] routs = await GdsSession.PrepareSegmentNumbersAsync(context, book, forExchange.Ticket, forExchange.Differences, ct).ConfigureAwait(false);
                            // A null segment list means no route could be built for the ticket,
                            // which fails the whole action.
                            if (routs == null)
                            {
                                result.HistoryEvent = HistoryItemEvenExchangeNoTicketRoute.Record(context, session, forExchange, bookRealSegments);
                                result.ErrorInfo = result?.HistoryEvent?.ToString(context);
                                return ActionStateEnum.Failed;
                            }

                            // When the ticket covers as many segments as the booking has real
                            // flight segments, null is passed instead of a segment list.
                            if (routs.Length == bookRealSegments.Length)
                                routs = null;

                            if (string.IsNullOrWhiteSpace(forExchange.Endorsement) == false) {
                                // Only the first '[' and first ']' are examined, so at most one
                                // variable is replaced per endorsement.
                                int i1 = forExchange.Endorsement.IndexOf('['), i2 = forExchange.Endorsement.IndexOf(']');

                                // Example: "CHG [SchdChngFlight]" gives i1 = 4 and i2 = 19; the
                                // bracketed text is compared case-insensitively and then swapped
                                // for the flight string built earlier.
                                if (i1 >= 0 && i1 < i2) {
                                    string str = forExchange.Endorsement.ToLower().Substring(i1, i2 - i1 + 1);

                                    // Any other bracketed name fails only this ticket; the loop
                                    // continues with the next one.
                                    if (str != "[SchdChngFlight]".ToLower()) {
                                        forExchange.Exchanged = false;
                                        forExchange.Error = "The endorsement line has the wrong syntax. Only \"[SchdChngFlight]\" variable is supported. \"" +
                                            forExchange.Endorsement + "\"";
                                        result.HistoryEvent = HistoryItemEvenExchangeError.Record(context, session, toExchange);
                                        result.ErrorInfo = result.HistoryEvent?.ToString(context);
                                        continue;
                                    }

                                    // A recognised variable with no schedule-change flight found
                                    // also fails only this ticket.
                                    if (string.IsNullOrWhiteSpace(forExchange.SchdChngFlight)) {
                                        forExchange.Exchanged = false;
                                        forExchange.Error = "It is impossible to fill the \"[SchdChngFlight]\" variable with the correct value.";
                                        result.HistoryEvent = HistoryItemEvenExchangeError.Record(context, session, toExchange);
                                        result.ErrorInfo = result.HistoryEvent?.ToString(context);
                                        continue;
                                    }

                                    // Removes the whole bracketed token, brackets included, and
                                    // inserts the flight text at the same position.
                                    forExchange.Endorsement = forExchange.Endorsement.Remove(i1, i2 - i1 + 1).Insert(i1, forExchange.SchdChngFlight);
                                }
                                else if (i1 != -1 || i2 != -1) {
                                    forExchange.Exchanged = false;
                                    forExchange.Error = "The endorsement line has the wrong syntax. Check the use of square brackets for variables. \"" +
                                        forExchange.Endorsement + "\"";
                                    result.HistoryEvent = HistoryItemEvenExchangeError.Record(context, session, toExchange);
                                    result.ErrorInfo = result.HistoryEvent?.ToString(context);
                                    continue;
                                }
                            }

                            // A true result only means the session reported success; it is
                            // confirmed later against the reread tickets.
                            bool b = await session.EvenExchangeAsync(context, book, forExchange, routs, ct).ConfigureAwait(false);

                            if (b == false) {
                                // Keeps any Exchanged value already set on the ticket and
                                // otherwise marks it false; the session's last command error
                                // becomes the ticket error.
                                forExchange.Exchanged ??= false;
                                forExchange.Error = session.LastCommandError;
                                result.HistoryEvent = HistoryItemEvenExchangeError.Record(context, session, toExchange);
                                result.ErrorInfo = result.HistoryEvent?.ToString(context);

                                // A closed session defers the action so it can run again later;
                                // any other exchange failure ends it as Failed.
                                if (session.IsClosed)
                                    return ActionStateEnum.Deferred;

                                return ActionStateEnum.Failed;
                            }
                        }
                    }
                }
            }


            //------------------> REREAD
            var rereadBackendHints = context.BackendHints;
            // The reread forces fresh data: UseDc is added and cache reads bypassed while fresh
            // results are stored, and the finally block restores both settings.
            var rereadCacheUse = context.CacheUse;

            try {
                context.BackendHints |= BackendHintEnum.UseDc;
                context.CacheUse = CacheUseHint.BypassRead | CacheUseHint.ReadFreshAndStoreFresh;

                // Marks the tickets part of the booking to be read again so the reread picks up
                // newly issued tickets.
                session.RequestRead(GdsBookingPartEnum.Tickets);

                if (rereadResult?.OK != true) {
                    rereadResult = await session.ReReadAsync(context, book, ct).ConfigureAwait(false);
                }

                // A failed reread makes the action Failed with a reread history record, even if
                // exchanges already succeeded.
                if (rereadResult.OK == false) {
                    result.HistoryEvent = HistoryItemErrorReread.Record(context, session, rereadResult);
                    result.ErrorInfo = result.HistoryEvent.ToString(context);
                    return ActionStateEnum.Failed;
                }

                GdsTicketTiny[] tinyTicketsTest = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

                List<GdsTicket> ts = new();

                foreach (var t in tinyTicketsTest) {
                    // Each ticket is loaded with the flag set to true, and null results are
                    // dropped below.
                    GdsTicket ti = await t.GetTicketAsync(context, true, ct).ConfigureAwait(false);
                    ts.Add(ti);
                }

                tickets = ts.Where(x => x != null).Select(x => x).ToArray();
            }
            finally {
                context.BackendHints = rereadBackendHints;
                context.CacheUse = rereadCacheUse;
            }
            //<------------------ REREAD

            TicketForExchange[] missingExchanged = toExchange.Where(x => x.Exchanged == true). // exchanged tickets in toExchange
                Where(x => !tickets.Any(rt => rt?.InExchangeOfTicketNo == x.Ticket.TicketNo)). // no new ticket issued in exchange
                ToArray();

            // Tickets the session reported as exchanged but with no reread ticket naming them in
            // InExchangeOfTicketNo are turned back to false.
            bool allAppeared = missingExchanged.Length == 0;

            if (allAppeared == false)
                foreach (var forExchange in missingExchanged) {
                    forExchange.Exchanged = false;
                    forExchange.Error = "New ticket does not appear in the reservation after successful exchange. Please review manually.";
                }

            // The result history always records the final per-ticket state together with the
            // reread tickets.
            result.HistoryEvent = HistoryItemEvenExchangeResult.Record(context, session, toExchange, tickets);

            // A missing replacement ticket defers the action for another pass instead of failing
            // it.
            if (allAppeared == false)
                return ActionStateEnum.Deferred;

            // Done needs every candidate exchanged; any ticket rejected by a carrier, template or
            // exchange check makes the run Failed.
            return toExchange.All(x => x.Exchanged == true) ? ActionStateEnum.Done : ActionStateEnum.Failed;
        }

        /// <summary>
        /// Gathers every difference for the ticket's display number across all results, stores them
        /// on the ticket and returns the same array; unlike GetTicketsToExchange it does not match
        /// the plain ticket number.
        /// </summary>
        public static DifferenceV2[] GetToExchangeDifferences(TicketResultV2[] processingDifferences, TicketForExchange toExchange)
        {
            DifferenceV2[] differences = processingDifferences.Where(d => d.ForTicket(toExchange.Ticket.DisplayTicketNo)).
                SelectMany(d => d.Differences).
                ToArray();

            toExchange.Differences = differences;

            return differences;
        }

        public static TicketForExchange[] GetTicketsToExchange(
            GdsTicket[] tickets, HasMismatchedCouponsCondition.TicketResultV2[] differences, out TicketResultV2[] processingDifferences, bool exchangeWithoutDifferences = false)
        {
            // A result needs at least one difference; with the flag off it also needs one of a
            // type other than None, so a result holding only None entries passes only when the
            // flag is true.
            processingDifferences = differences.Where(x => x.Differences?.Length > 0 &&
                (exchangeWithoutDifferences || x.Differences.Any(y => y.DifferenceType != ComparedCouponParametersEnum.None))).
                ToArray();

            List<TicketForExchange> toExchange = new();

            foreach (GdsTicket t in tickets) {
                // Tickets without a non-ARNK coupon in an exchangeable status are skipped before
                // any difference lookup.
                bool queued = t.Coupons.Any(c => !c.IsArunk && c.IsExchangeableStatus);

                if (queued == false)
                    continue;

                // A result matches when it refers to either the display number or the plain ticket
                // number, and the differences of all matching results are merged.
                DifferenceV2[] diffs = processingDifferences.Where(d => d.ForTicket(t.DisplayTicketNo) || d.ForTicket(t.TicketNo)).
                    SelectMany(d => d.Differences).
                    ToArray();

                if (diffs.Length == 0) {
                    continue;
                }
                else {
                    TicketForExchange forExchange = new(t)
                    {
                        Differences = diffs
                    };

                    toExchange.Add(forExchange);
                }
            }

            // Sorts by the PCC and ticket number joined as one string, where a null PCC adds
            // nothing, so the exchange order is stable.
            return toExchange.OrderBy(x => x.Ticket.PCC + x.Ticket.TicketNo).ToArray();
        }
    }
}
