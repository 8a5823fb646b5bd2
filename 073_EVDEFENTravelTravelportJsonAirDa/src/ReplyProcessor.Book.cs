/*
 * Turns a reservation reply into a GdsBooking. ProcessBookReplyAsync always reads the locators
 * first. Then, by the bits of partsToStore, it reads passengers, segments, price quotes and
 * tickets. Segments are built by ProcessFlightSegments, which uses FlightDateTime both for
 * ordering and for times, and tickets are built by ProcessTicketDocuments. The passengers read or
 * loaded in the passenger step feed the segment pax count, the PQs and the ticket names, so that
 * step comes before them. Missing data is signalled by ApplicationException, which
 * ProcessBookReplyAsync catches and turns into a result carrying the message.
 */
using Microsoft.Kiota.Abstractions;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using FenvaTo.RestClient.Models;
using Date = Microsoft.Kiota.Abstractions.Date;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public static partial class ReplyProcessor
{
    /// <summary>
    /// Fills the booking from a reservation (workbench) reply: locators and booking date,
    /// passengers with their phones and e-mails, flight segments, price quotes and ticket
    /// documents, each only when partsToStore asks for it. A missing reply or reservation, or the
    /// first inconsistency in it, gives an error result and leaves the remaining parts unread.
    /// </summary>
    public static async Task<FillDataResult> ProcessBookReplyAsync(GdsBooking book, TravelportJsonAirSession session,
        ReservationResponseWrapper? reply, DataContext context, GdsBookingPartEnum partsToStore, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(book);
        var logger = Log.ForContext("SourceContext", "TPJSON:ProcessBookReply");
        if(reply == null)
            return new FillDataResult(FillDataResultStatusEnum.Error,
                session.LastAnalyzedError?.ErrorMsg ?? "Cannot load reservation");
        // The answer time is stamped before any parsing, so it is set even when the reply later
        // proves inconsistent.
        book.WSAnswerDateUtc = DateTime.UtcNow;
        try
        {
            var tpReservation = reply.ReservationResponse?.Reservation ??
                throw new ApplicationException($"No Reservation in ReservationResponse");

            var tpReceiptList = tpReservation.Receipt ?? new();
            // Locators come only from hold confirmations inside confirmation receipts; other
            // receipts and other confirmation kinds are skipped.
            var tpLocatorList = tpReceiptList.OfType<ReceiptConfirmation>()
                .Select(r => (r.Confirmation as ConfirmationHold)?.Locator)
                .OfType<Locator>()
                .ToArray();
            // The 1G locator is the PNR: an empty booking takes it, a booking with another PNR is
            // not filled.
            var tpPnrLocator = tpLocatorList.FirstOrDefault(l => l.ToSourceContextEnum() == SourceTypeEnum._1G);
            var tpPnr = tpPnrLocator?.Value;
            if(tpPnr != null)
            {
                if(string.IsNullOrEmpty(book.PNR))
                    book.PNR = tpPnr;
                else if(book.PNR != tpPnr)
                    return new FillDataResult(true, $"PNR {tpPnr} in Reservation doesn't match PNR {book.PNR} of GdsBooking");
            }
            // A non-blank OrderId locator stores the order id and switches the booking to NDC; a
            // blank one leaves both untouched.
            var tpOrderId = tpLocatorList.FirstOrDefault(l => l.ToSourceContextEnum() == SourceTypeEnum.OrderId)?.Value;
            if(!string.IsNullOrWhiteSpace(tpOrderId))
            {
                book.NdcOrderId = tpOrderId;
                book.UseNdc = true;
            }
            // The vendor locator replaces CarrierPNR only when it is non-blank.
            var tpVendorLocator = tpLocatorList.FirstOrDefault(l => l.ToSourceContextEnum() == SourceTypeEnum.VendorLocator)?.Value;
            if(!string.IsNullOrWhiteSpace(tpVendorLocator))
                book.CarrierPNR = tpVendorLocator;

            // The booking date is taken from the PNR locator only for a booking that has none
            // yet; the session's PCC stands in for a booking without PCCs.
            if(book.BookDateUtc == DateTime.MinValue)
            {
                // DateTime.MinValue marks a booking date never set. In that case a missing 1G
                // locator, or one without a creation date, rejects the whole reply.
                var bookDate = tpPnrLocator?.CreationDate?.DateTime ??
                    throw new ApplicationException($"No CreationDate in Locator, can't determine booking date");
                book.SetBookInitialData(context, bookDate, book.CreationPcc ?? session.CurrentPCC,
                    book.HomePCC ?? session.CurrentPCC, null, null);
            }

            // Segments, PQs and tickets all need paxes, so when passengers are not stored they are
            // loaded from the booking as already saved.
            GdsPassenger[] paxes;
            if((partsToStore & (GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Passengers)) != 0)
            {
                ProcessTravelers(book.Id, tpReservation.Traveler, out var paxList, out var emailList, out var phoneList);
                book.SetPassengers(paxList, emailList.ToArray());
                book.Phones = phoneList.ToArray();
                paxes = paxList.ToArray();
            }
            else
            {
                paxes = await book.GetPassengersAsync(context, ct: ct).ConfigureAwait(false);
            }

            var tpOfferList = tpReservation.Offer ?? new();
            // Departure and destination come from the first and last segment in departure order;
            // with no segments, both become null.
            if((partsToStore & (GdsBookingPartEnum.Segments | GdsBookingPartEnum.Itinerary | GdsBookingPartEnum.FlightSegments)) != 0)
            {
                var segments = ProcessFlightSegments(book.Id, tpOfferList, tpReservation.TravelerProduct, paxes.Length);
                book.SetSegments(segments);
                book.DepartureCode = segments.FirstOrDefault()?.DepartureCode;
                book.DestinationCode = segments.LastOrDefault()?.ArrivalCode;
            }

            if((partsToStore & (GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Fares | GdsBookingPartEnum.PriceQuotes)) != 0)
            {
                // PQs are built for the booking's home PCC, or the session's PCC when that is
                // null.
                var pcc = book.HomePCC ?? session.CurrentPCC;
                // Each offer may yield several PQs, flattened into one array in offer order.
                var pqs = tpOfferList
                    .SelectMany(o => new PQUnifiedOffer(o).ToGdsFixedPQs(book.Id, pcc, paxes))
                    .ToArray();
                book.SetPQs(context, pqs);
            }

            // Tickets use the receipt list read above, and paxes to name the ticket holders.
            if((partsToStore & (GdsBookingPartEnum.Tickets | GdsBookingPartEnum.TicketingPart)) != 0)
                ProcessTicketDocuments(book, context, tpReceiptList, paxes);

            logger.Debug("Reservation {Pnr} read: {PaxCount} passengers, {OfferCount} offers", book.PNR, paxes.Length, tpOfferList.Count);
            return new FillDataResult(book);
        }
        catch(ApplicationException ex)
        {
            // Only ApplicationException is turned into a result, with its message prefixed; other
            // exceptions, cancellation included, reach the caller.
            logger.Warning(ex, "Reservation for {Pnr} cannot be processed", book.PNR);
            return new FillDataResult(true, "Error processing Reservation - " + ex.Message);
        }
    }

    /// <summary>
    /// One booking segment per distinct flight segment of the air products, numbered 1.. in
    /// departure order. The class of service and cabin come from the flight product that covers
    /// the segment's sequence, the status from the traveler product of that product.
    /// </summary>
    static GdsFlightSegment[] ProcessFlightSegments(string gdsBookingId, List<Offer> tpOfferList,
        List<TravelerProduct>? tpTravelerProductList, int paxCount)
    {
        // Segments are gathered first, so that duplicates across products can be skipped and the
        // rest sorted by departure before numbering.
        var found = new List<(string Tattoo, Flight Flight, FlightSegment Segment, FlightProduct? Product, string? Status)>();
        foreach(var tpProduct in tpOfferList.SelectMany(o => o.Product ?? new()).OfType<ProductAir>())
        {
            // The status comes from the first traveler product that refers to this product and has
            // a confirmation status; it applies to all of this product's segments.
            var tpProductStatus = tpTravelerProductList?
                .FirstOrDefault(tp => tp.ProductRef == tpProduct.Id && tp.ConfirmationStatusEnum != null)?
                .ConfirmationStatusEnum?.ToStringTGStatus();
            foreach(var tpSegment in tpProduct.FlightSegment ?? new())
            {
                var tpFlight = tpSegment.Flight as Flight ??
                    throw new ApplicationException($"Flight of type Flight expected in FlightSegment {tpSegment.Id} for product {tpProduct.Id}");
                // The segment id is preferred over the flight id, and the decorated value is the
                // tattoo that identifies the segment.
                var tattoo = TravelportJsonAirSession.DecorateJsonId(tpSegment.Id ?? tpFlight.Id ??
                    throw new ApplicationException($"No Id in FlightSegment for product {tpProduct.Id}"));
                // A segment already found in an earlier product or offer is kept only once, with
                // its first product and status.
                if(found.Any(f => f.Tattoo == tattoo))
                    continue;
                // The flight product is the first one, across all passenger flights, whose
                // SegmentSequence lists this segment's Sequence. If there is none, class and cabin
                // stay unset.
                var tpFlightProduct = tpProduct.PassengerFlight?
                    .SelectMany(pf => pf.FlightProduct ?? new())
                    .FirstOrDefault(fp => fp.SegmentSequence?.Contains(tpSegment.Sequence) == true);
                found.Add((tattoo, tpFlight, tpSegment, tpFlightProduct, tpProductStatus));
            }
        }

        var segments = new List<GdsFlightSegment>();
        // Sorting calls FlightDateTime, so a missing departure date or time throws before any
        // segment is built.
        foreach(var (tattoo, tpFlight, _, tpFlightProduct, status) in found
                    .OrderBy(f => FlightDateTime(f.Flight.Departure?.Date, f.Flight.Departure?.Time, f.Tattoo)))
        {
            var segment = new GdsFlightSegment(gdsBookingId, tattoo, segments.Count + 1)
            {
                DepartureCode = tpFlight.Departure?.Location ?? throw new ApplicationException($"No Departure.Location in Flight {tpFlight.Id}"),
                DepartureDateTime = FlightDateTime(tpFlight.Departure?.Date, tpFlight.Departure?.Time, tattoo),
                ArrivalCode = tpFlight.Arrival?.Location ?? throw new ApplicationException($"No Arrival.Location in Flight {tpFlight.Id}"),
                ArrivalDateTime = FlightDateTime(tpFlight.Arrival?.Date, tpFlight.Arrival?.Time, tattoo),
                MarketingCarrierCode = tpFlight.Carrier ?? throw new ApplicationException($"No Carrier in Flight {tpFlight.Id}"),
                FlightNumber = tpFlight.Number ?? throw new ApplicationException($"No Number in Flight {tpFlight.Id}"),
                AirEquipType = tpFlight.Equipment,
                StopCount = tpFlight.Stops ?? 0,
                ReservationClassCode = tpFlightProduct?.ClassOfService,
                PaxCount = paxCount,
            };
            // Operated-by is set only for a named operating carrier that differs from the
            // marketing carrier.
            if(tpFlight.OperatingCarrier != null && tpFlight.OperatingCarrier != tpFlight.Carrier)
                segment.OperatedByCarrierCodes = new[] { tpFlight.OperatingCarrier };
            if(tpFlightProduct?.Cabin != null)
                segment.CabinClass = tpFlightProduct.Cabin.Value.ToCabinClassEnum();
            // Without a status, the segment keeps the value it got from its constructor.
            if(status != null)
                segment.Status = status;
            segments.Add(segment);
        }
        return segments.ToArray();
    }

    /// <summary>
    /// Joins a Kiota date with the time text through WithTime; a missing part throws
    /// ApplicationException naming the segment tattoo.
    /// </summary>
    static DateTime FlightDateTime(Date? date, string? time, string tattoo) =>
        (date ?? throw new ApplicationException($"No Date in Departure/Arrival of flight segment {tattoo}"))
            .WithTime(time ?? throw new ApplicationException($"No Time in Departure/Arrival of flight segment {tattoo}"));

    /// <summary>
    /// Each ticket document of the payment receipts becomes a ticket of the booking; a void or
    /// refund document marks the ticket with that number as voided or refunded at the receipt's
    /// time.
    /// </summary>
    static void ProcessTicketDocuments(GdsBooking book, DataContext context, List<Receipt> tpReceiptList, GdsPassenger[] paxes)
    {
        // Keyed by ticket number, so the issue, void and refund documents of one ticket, even in
        // different receipts, update one ticket.
        var tickets = new Dictionary<string, GdsTicketTiny>();
        foreach(var tpReceipt in tpReceiptList.OfType<ReceiptPayment>())
        {
            // A receipt without a time leaves Issued null, while void and refund times then fall
            // back to the current time.
            var receiptTime = tpReceipt.DateTime?.UtcDateTime;
            foreach(var tpDocument in tpReceipt.Document ?? new())
            {
                if(tpDocument is not (DocumentTicket or DocumentTicketVoid or DocumentTicketRefund))
                    continue;
                var ticketNo = tpDocument.Number ?? throw new ApplicationException($"No Number in ticket Document");
                if(!tickets.TryGetValue(ticketNo, out var ticket))
                {
                    // Passenger and office fields come from the first document seen for a number;
                    // later documents only set dates and the total.
                    var paxIndex = TravelportJsonAirSession.DecorateJsonId(tpDocument.TravelerIdentifierRef?.Value ??
                        throw new ApplicationException($"No TravelerIdentifierRef in ticket Document {ticketNo}"));
                    // When no passenger has this index, the name fields stay null rather than
                    // failing.
                    var pax = paxes.FirstOrDefault(p => p.PaxIndex == paxIndex);
                    ticket = new GdsTicketTiny(book.Id, ticketNo, paxIndex)
                    {
                        PCC = tpDocument.IssuingPCC,
                        Iata = tpDocument.IssuingIATA,
                        PaxFirstName = pax?.FirstName,
                        PaxLastName = pax?.LastName,
                    };
                    tickets.Add(ticketNo, ticket);
                }
                switch(tpDocument)
                {
                    case DocumentTicketVoid:
                        ticket.Voided = receiptTime ?? DateTime.UtcNow;
                        break;
                    case DocumentTicketRefund:
                        ticket.Refunded = receiptTime ?? DateTime.UtcNow;
                        break;
                    default:
                        // A later issue document for the same number overwrites Issued and, when
                        // it has an amount, Total.
                        ticket.Issued = receiptTime;
                        if(tpDocument.Amount != null)
                            ticket.Total = tpDocument.Amount.GetTotal();
                        break;
                }
            }
        }
        // Tickets are added only after all receipts are read, so each one carries its final void
        // and refund marks.
        foreach(var ticket in tickets.Values)
            book.AddTicket(context, ticket);
    }
}
