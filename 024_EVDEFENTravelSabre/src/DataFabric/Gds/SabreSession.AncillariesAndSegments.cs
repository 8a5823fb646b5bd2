/*
 * Turns parts of a Sabre TravelItineraryReadRS reply into booking model objects: ancillary
 * services with their coupons, SSR groups, prices and extra baggage; reserved seats per passenger;
 * and flight segments, either from AirType5 data or from flight segment entries with intermediate
 * stops and ARUNK placeholders. Every method is static and changes the GdsBooking or the lists it
 * is given in place, so callers see the result through those objects. AddAncillary looks up flight
 * segments, SSRs, EMDs and baggage already held by the booking, so its coupons and links are only
 * as complete as those collections. AddSeats likewise needs the booking's passengers and real
 * flight segments.
 */
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public partial class SabreSession :
        API.Internal.GdsSessionOptimization,
        Travel.DataFabric.Gds.IGdsSessionCaching<TravelItineraryReadRS>
{
    /// <summary>
    /// Merges one ancillary into optionalServices. It builds coupons from the ancillary's segment
    /// or travel portions, matches an existing service on a composite key or creates a new one,
    /// then refreshes numbers, prices and EMD issue date. For baggage with an EMD number it also
    /// records extra baggage allowances.
    /// </summary>
    private static void AddAncillary(DataContext context, GdsBooking book, List<GdsOptionalService> optionalServices,
        string rph, TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryService ancillary)
    {
        // When there are several travel portions these hold the values of the last portion only.
        string eticketNumber = null;
        string? emdNumber = default;
        var coupons = new List<GdsOptionalServiceCoupon>();
        var confirmedSsrs = new List<GdsSsr>();
        var emdSsrs = new List<GdsSsr>();
        var initialSsrs = new List<GdsSsr>();

        // Item is either a single segment or a set of travel portions; any other item type yields
        // no coupons and no SSRs.
        if (ancillary.Item is TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceSegment segment)
        {
            // The flight segment is found by tattoo equal to the segment RPH; the SSR is found by
            // the segment's SSR tattoo.
            var flightSegment = book.GetAllFlightSegments(context, false).FirstOrDefault(s => ComparerBuilder<GdsFlightSegment, string?>.CreateEquals(x => x.Tattoo).Equals(s, segment.RPH));
            var ssr = book.SpecialServiceRequests?.FirstOrDefault(s => s.Tattoo == segment.SSRTattoo);
            if (ssr != null)
            {
                // SSR statuses are sorted into three groups: KD, HD, NO, UC, HX, HK and KK count
                // as confirmed, HI goes to the EMD group, and any other status is initial. The
                // groups are applied only when a new service is created.
                if (ssr.Status is "KD" or "HD" or "NO" or "UC" or "HX" or "HK" or "KK")
                    confirmedSsrs.Add(ssr);
                else if (ssr.Status == "HI")
                    emdSsrs.Add(ssr);
                else
                    initialSsrs.Add(ssr);
            }
            eticketNumber = segment.ETicketNumber;
            emdNumber = segment.EMDNumber;
            if (flightSegment != null)
            {
                // The coupon number is ETicketCoupon, else EMDCoupon, else sequence; for example
                // ETicketCoupon null and EMDCoupon "2" gives "2", passed for both coupon
                // arguments.
                coupons.Add(new(emdNumber, segment.ETicketCoupon ?? segment.EMDCoupon ?? segment.sequence,
                    segment.ETicketCoupon ?? segment.EMDCoupon ?? segment.sequence,
                    flightSegment, ancillary.ActionCode, ssr?.Tattoo, ssr?.Status, ssr?.TextString,
                    ssr?.TextString, null, null));
            }
            else
            {
                // Without a matching booked segment the coupon carries the raw board point, off
                // point, airline, flight number and date instead.
                coupons.Add(new(emdNumber, segment.ETicketCoupon ?? segment.EMDCoupon ?? segment.sequence,
                    segment.ETicketCoupon ?? segment.EMDCoupon ?? segment.sequence,
                    null, segment.BoardPoint, segment.OffPoint,
                    segment.AirlineCode, segment.FlightNumber, segment.DepartureDate, null, ssr?.Tattoo,
                    ssr?.Status, ssr?.TextString, ssr?.TextString, null, null));
            }
        }
        else if (ancillary.Item is TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceTravelPortions portions)
        {
            // Each travel portion adds one coupon with the same lookups and the same coupon number
            // fallback as the single segment case.
            foreach (var portion in portions.TravelPortion)
            {
                var flightSegment = book.GetAllFlightSegments(context, false).FirstOrDefault(s => ComparerBuilder<GdsFlightSegment, string?>.CreateEquals(x => x.Tattoo).Equals(s, portion.RPH));
                var ssr = book.SpecialServiceRequests?.FirstOrDefault(s => s.Tattoo == portion.SSRTattoo);
                if (ssr != null)
                {
                    if (ssr.Status is "KD" or "HD" or "NO" or "UC" or "HX" or "HK" or "KK")
                        confirmedSsrs.Add(ssr);
                    else if (ssr.Status == "HI")
                        emdSsrs.Add(ssr);
                    else
                        initialSsrs.Add(ssr);
                }
                eticketNumber = portion.ETicketNumber;
                emdNumber = portion.EMDNumber;
                if (flightSegment != null)
                {
                    coupons.Add(new(emdNumber, portion.ETicketCoupon ?? portion.EMDCoupon ?? portion.sequence,
                        portion.ETicketCoupon ?? portion.EMDCoupon ?? portion.sequence,
                        flightSegment, ancillary.ActionCode, ssr?.Tattoo, ssr?.Status, ssr?.TextString,
                        ssr?.TextString, null, null));
                }
                else
                {
                    coupons.Add(new(emdNumber, portion.ETicketCoupon ?? portion.EMDCoupon ?? portion.sequence,
                        portion.ETicketCoupon ?? portion.EMDCoupon ?? portion.sequence,
                        null, portion.BoardPoint, portion.OffPoint,
                        portion.AirlineCode, portion.FlightNumber, portion.DepartureDate, null, ssr?.Tattoo,
                        ssr?.Status, ssr?.TextString, ssr?.TextString, null, null));
                }
            }
        }

        // The service type comes from the RFIC code and subcode, but any PDC seat data forces
        // ReservedSeat.
        var serviceType = Rfic.Rfisc.Default.GetOptionalServiceTypeFromRfic(ancillary.RficCode, ancillary.RficSubcode, context);
        if (ancillary.PdcSeat != null)
        {
            serviceType = OptionalServiceTypeEnum.ReservedSeat;
        }

        // An existing service matches only when all these fields are equal, with a missing EMD
        // number compared as an empty string and the owning carrier compared against SupplierCode
        // twice.
        var exist = optionalServices.FirstOrDefault(x => ComparerBuilder<GdsOptionalService, string?, string?, string?, string?, string?, OptionalServiceTypeEnum, string?, string?, string?, string?, string?>
                                                .CreateEquals(s => s.SequenceNumber, s => s.EmdNumbers!.First(), s => s.PaxIndex, s => s.SupplierCode, s => s.RficCode, s => s.RficSubcode, s => s.ServiceType, s => s.SsrCode, s => s.CommercialName, s => s.Tattoo, s => s.SupplierCode, s => s.StatusCode)
                                                .Equals(x, ancillary.SequenceNumber.ToString(), emdNumber ?? "", ancillary.NameNumber, 
                                                ancillary.OwningCarrierCode, ancillary.RficCode, ancillary.RficSubcode, 
                                                serviceType, ancillary.SSRCode, ancillary.CommercialName, rph, ancillary.OwningCarrierCode /* stored as SupplierCode by Create */, ancillary.ActionCode));

        // Only a newly created service gets the tattoo and the three SSR groups; an existing match
        // just has IsMissed cleared.
        if (exist == null)
        {
            exist = GdsOptionalService.Create(book.Id, DateTime.UtcNow,
                        serviceType, OptionalServiceSourceEnum.Confirm,
                        ancillary.NumberOfItems.ToString(), ancillary.NameNumber,
                        ancillary.OwningCarrierCode, coupons.ToArray(),
                        ancillary.SSRCode, ancillary.RficCode, ancillary.RficSubcode,
                        ancillary.CommercialName, ancillary.ActionCode);

            if (exist == null)
            {
                // When Create returns null the ancillary is logged as fatal, the debugger is
                // signalled, and nothing is added to optionalServices.
                Log.ForContext<SabreSession>().Fatal("Check AddAncillary. Cannot create GdsOptionalService for ancillary.NameNumber={NameNumber}", ancillary.NameNumber);
                System.Diagnostics.Debugger.Break();
                return;
            }
            exist.Tattoo = rph;
            foreach (var ssr in confirmedSsrs)
            {
                exist.AddConfirmSsrs(ssr);
            }
            foreach (var ssr in emdSsrs)
            {
                exist.AddEmdSsrs(ssr);
            }
            foreach (var ssr in initialSsrs)
            {
                exist.AddInitialSsrs(ssr);
            }
            optionalServices.Add(exist);
        }
        else
        {
            exist.IsMissed = false;
        }
        // These values are refreshed for new and matched services alike, so the latest read wins.
        exist.SequenceNumber = ancillary.SequenceNumber.ToString();
        exist.TicketNumber = eticketNumber;
        // A blank EMD number leaves an empty array, otherwise a one-element array.
        exist.EmdNumbers = string.IsNullOrWhiteSpace(emdNumber) ? Array.Empty<string>() : new string[] { emdNumber };

        // Prices are only overwritten when the reply marks them as specified, so earlier values
        // stay otherwise.
        if (ancillary.OriginalBasePrice is { PriceSpecified: true })
            exist.BasePrice = new BrivoLio.MoneyValue(ancillary.OriginalBasePrice.Price, ancillary.OriginalBasePrice.Currency);
        if (ancillary.TTLPrice is { PriceSpecified: true })
            exist.TotalPrice = new BrivoLio.MoneyValue(ancillary.TTLPrice.Price, ancillary.TTLPrice.Currency);

        // The EMD is looked up only for a non-blank number, and its issue date is copied when
        // found.
        GdsEmd? emd = string.IsNullOrWhiteSpace(emdNumber) ? null : book.GetEmds(context).FirstOrDefault(x => ComparerBuilder<GdsEmd, string?>.CreateEquals(x => x.EmdNumber).Equals(x, emdNumber));
        if (emd != null)
        {
            exist.EmdIssued = emd.IssueDate;
        }

        // Works on a copy of all passenger baggage and writes the whole list back at the end, so
        // new PassengerBaggage entries created in the loop are kept.
        if (serviceType == OptionalServiceTypeEnum.BaggageAllowance && emdNumber != null)
        {
            var allPassengerBaggage = new List<PassengerBaggage>(book.GetAllBaggage(context, true));
            // EMD creation
            foreach (var coupon in exist.Coupons)
            {
                // Baggage is keyed by passenger index and the hash of the coupon's flight segment
                // data, so each coupon maps to one passenger and segment record.
                var paxBaggage = allPassengerBaggage.FirstOrDefault(x => ComparerBuilder<PassengerBaggage, string, string?>.CreateEquals(x=>x.PaxIndex, x=>x.SegmentHash).Equals(x, exist.PaxIndex, FlightSegmentDescriptorHelper.GetStringHash(coupon)));
                if (paxBaggage == null)
                {
                    paxBaggage = new PassengerBaggage(book.Id, exist.PaxIndex, FlightSegmentDescriptorHelper.GetStringHash(coupon));
                    allPassengerBaggage.Add(paxBaggage);
                }
                // One extra allowance exists per EMD number and coupon number; a repeat read
                // clears IsMissed instead of adding a duplicate.
                var extraAllowance = paxBaggage.ExtraBaggage?.FirstOrDefault(x => ComparerBuilder<ExtraBaggageAllowance, int?, string?>.CreateEquals(s => s.EmdCoupon, s=>s.EmdNumber).Equals(x, coupon.ByteNumber, emdNumber));
                if (extraAllowance == null)
                {
                    var pieces = exist.GetBaggagePieces(context);
                    extraAllowance = new ExtraBaggageAllowance(pieces, emdNumber, coupon.ByteNumber);
                    if (paxBaggage.ExtraBaggage != null && paxBaggage.ExtraBaggage.Length > 0)
                    {
                        // The array is rebuilt with the new allowance appended at the end.
                        paxBaggage.ExtraBaggage = paxBaggage.ExtraBaggage.Concat(new [] { extraAllowance }).ToArray();
                    }
                    else
                    {
                        paxBaggage.ExtraBaggage = new[] { extraAllowance };
                    }
                }
                else
                {
                    extraAllowance.IsMissed = false;
                }
            }
            book.SetAllBaggage(context, allPassengerBaggage);
        }
    }

    /// <summary>
    /// Collects reserved seats per passenger, skipping and logging seats whose passenger or segment
    /// cannot be found, then hands each passenger its list.
    /// </summary>
    private static void AddSeats(DataContext context, GdsBooking book, TravelItineraryReadRSTravelItineraryItineraryInfoItemSeat[] seats)
    {
        var reservedSeats = new Dictionary<GdsPassenger, List<GdsPassenger.SeatInfo>>();
        var passengers = book.GetPassengers(context, false);
        var segments = book.GetRealFlightSegments(context, false);
        foreach (var seat in seats)
        {
            // Passengers are matched by comparing the seat's NameNumber with PaxIndex using
            // PaxTattoosComparer.
            var passenger = passengers.FirstOrDefault(p => Travel.DataFabric.Comparer.PaxTattoosComparer.Default.Equals(seat.NameNumber, p.PaxIndex));
            if (passenger == null)
            {
                Log.ForContext<SabreSession>().Warning("Cannot find PAX {PaxNo} to apply reserved seat {Seat} on segment {SegNo}. Exist PAX records: {PaxNos}. PNR: {Pnr}", seat.NameNumber, seat.Number, seat.SegmentNumber, string.Join(", ", passengers.Select(p => p.PaxIndex)), book.PNR);
                continue;
            }
            // int.Parse throws on a non-numeric SegmentNumber, which ends the whole method before
            // any passenger is updated.
            var segNumber = int.Parse(seat.SegmentNumber);
            var segment = segments.FirstOrDefault(s => s.SegmentNumber == segNumber);
            if (segment == null)
            {
                Log.ForContext<SabreSession>().Warning("Cannot find flight segment {SegNo} to apply reserved seat {Seat} for {Pax}", seat.SegmentNumber, seat.Number, passenger.ToString());
                continue;
            }
            Log.ForContext<SabreSession>().Debug("Add reserved seat for {PaxNo} on segment {SegNo}\nSmokingPreference: {Smoke}", seat.NameNumber, segment.Tattoo, seat.SmokingPreference);
            // A blank SegmentStatus ends up stored as "??".
            var status = seat.SegmentStatus;
            if (string.IsNullOrWhiteSpace(status))
            {
                if (seat.SegmentStatus == "UC")
                {
                    status = "UC";
                }
                else
                {
                    status = "??";
                }
            }
            // The seat id falls back to number and segment tattoo, for example "12A@5"; smoking is
            // true only for "Y".
            if (reservedSeats.TryGetValue(passenger, out var seatList))
                seatList.Add(new (seat.Id ?? $"{seat.Number}@{segment.Tattoo}", seat.SegmentNumber, seat.Number, status, seat.SmokingPreference == "Y", seat.Type));
            else
                reservedSeats.Add(passenger, [new(seat.Id ?? $"{seat.Number}@{segment.Tattoo}", seat.SegmentNumber, seat.Number, status, seat.SmokingPreference == "Y", seat.Type)]);
        }
        // Every passenger is updated, and one with no seat in this reply receives null from
        // GetValueOrDefault.
        foreach (var passenger in book.GetPassengers(context, false))
        {
            passenger.SetReservedSeats(reservedSeats.GetValueOrDefault(passenger));
        }
    }

    /// <summary>
    /// Builds a flight segment from AirType5 data, numbered one past the highest number in
    /// bookSegments (empty list gives 1, highest 3 gives 4), adds it to that list and returns it.
    /// Terminal codes are preferred over terminal names.
    /// </summary>
    private static GdsFlightSegment AddAirTypeSegment(DataContext context, GdsBooking book, List<GdsSegment> bookSegments, string rph, AirType5 airType)
    {
        var maxSegNo = bookSegments.Count == 0 ? 0 : bookSegments.Max(x => x.SegmentNumber);

        var airSeg = new GdsFlightSegment(book.Id, rph, maxSegNo + 1)
        {
            DepartureCode = airType.DepartureAirport,
            DepartureTerminal = string.IsNullOrWhiteSpace(airType.DepartureTerminalCode) ? airType.DepartureTerminalName : airType.DepartureTerminalCode,
            ArrivalCode = airType.ArrivalAirport,
            ArrivalTerminal = string.IsNullOrWhiteSpace(airType.ArrivalTerminalCode) ? airType.ArrivalTerminalName : airType.ArrivalTerminalCode,
            DepartureDateTime = airType.DepartureDateTime,
            ArrivalDateTime = airType.ArrivalDateTime,
            Status = airType.ActionCode,
            MarketingCarrierCode = airType.MarketingAirlineCode,
        };
        if (!string.IsNullOrWhiteSpace(airType.OperatingAirlineCode))
            airSeg.OperatedByCarrierCodes = new [] { airType.OperatingAirlineCode };
        airSeg.DisclosureCarrierCode = airType.DisclosureCarrier?.Code;
        airSeg.DisclosureBanner = airType.DisclosureCarrier?.Banner;

        // The marketing flight number is preferred and the plain flight number is used only when
        // it is blank.
        airSeg.FlightNumber = !string.IsNullOrWhiteSpace(airType.MarketingFlightNumber) ? airType.MarketingFlightNumber : airType.FlightNumber;
        airSeg.ReservationClassCode = airType.ClassOfService;
        // A two-character class with no dash moves its first character onto the flight number, for
        // example flight "123" with class "AY" becomes "123A" with class "Y"; "-Y" and "Y-" both
        // become "Y".
        if (airSeg.ReservationClassCode?.Length == 2)
        {
            if (airSeg.ReservationClassCode[0] != '-' && airSeg.ReservationClassCode[1] != '-')
            {
                airSeg.FlightNumber = $"{airSeg.FlightNumber}{airSeg.ReservationClassCode.Substring(0, 1)}";
                airSeg.ReservationClassCode = airSeg.ReservationClassCode.Substring(1);
            }
            else if (airSeg.ReservationClassCode[0] == '-')
                airSeg.ReservationClassCode = airSeg.ReservationClassCode.Substring(1);
            else if (airSeg.ReservationClassCode[1] == '-')
                airSeg.ReservationClassCode = airSeg.ReservationClassCode.Substring(0, 1);
        }
        // A blank party size counts as 0; a non-numeric one makes int.Parse throw.
        airSeg.PaxCount = string.IsNullOrWhiteSpace(airType.NumberInParty) ? 0 : int.Parse(airType.NumberInParty);
        airSeg.AirEquipType = airType.EquipmentType;
        // Only TRN and BUS change the segment type; other equipment keeps the default.
        switch (airSeg.AirEquipType)
        {
            case "TRN":
                airSeg.SegmentType = Travel.DataFabric.SegmentTypeEnum.Train;
                break;
            case "BUS":
                airSeg.SegmentType = Travel.DataFabric.SegmentTypeEnum.Bus;
                break;
        }
        // Optional numeric and boolean values are copied only when their Specified flag is set.
        if (airType.EticketSpecified)
            airSeg.IsTicketable = airType.Eticket;
        airSeg.MealCodes = airType.MealCode;
        airSeg.SupplierRef = airType.AirlineRefId;
        if (airType.AirMilesFlownSpecified)
            airSeg.Mileage = airType.AirMilesFlown;
        if (airType.StopQuantitySpecified)
            airSeg.StopCount = airType.StopQuantity;
        {
            // The marriage group is set only when its text parses as an integer.
            var hasMarriageGrp = !string.IsNullOrWhiteSpace(airType.MarriageGrp?.Group);
            if (hasMarriageGrp && int.TryParse(airType.MarriageGrp.Group, out var marriageGrp))
            {
                airSeg.MarriageGroup = marriageGrp;
            }
        }

        // UTC times are worked out after all local times and airports are set, and before the
        // segment joins the list.
        airSeg.CalculateUtcTimes(context);
        bookSegments.Add(airSeg);

        return airSeg;
    }

    /// <summary>
    /// Walks the flight segment entries of one itinerary item. ARUNK entries become separate
    /// placeholder segments with their own numbers; the first real entry creates the flight
    /// segment, and each later real entry is appended to it as an intermediate stop, so at most one
    /// flight segment is added per call.
    /// </summary>
    private static async Task AddFlightSegmentAsync(DataContext context, GdsBooking book, List<GdsSegment> bookSegments, string rph, TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegment[] flightSegments, CancellationToken ct)
    {
        GdsFlightSegment? segment = null;
        foreach (var seg in flightSegments)
        {
            if (seg.DestinationLocation.LocationCode == "ARUNK" || seg.OriginLocation.LocationCode == "ARUNK")
            {
                bookSegments.Add(new GdsArunkSegment(book.Id, rph, int.Parse(seg.SegmentNumber)));
                continue;
            }
            if (segment == null)
            {
                segment = new GdsFlightSegment(book.Id, rph, int.Parse(seg.SegmentNumber));

                await SetFlightSegmentAsync(context, segment, seg, book.BookDate, ct).ConfigureAwait(false);
                // UTC times are calculated from the first entry only, before any intermediate stop
                // is appended.
                segment.CalculateUtcTimes(context);

                bookSegments.Add(segment);
            }
            else
            {
                await AppendIntermediateStopAsync(context, segment, seg, ct);
            }
        }
    }
}
