/*
 * Tests of scheme-step conditions, parsers and booking helpers, run on bookings built in memory or
 * written straight into the test database's tables. Each fact builds its own input (a GdsBooking
 * with an encoded id, segment, passenger and ticket rows, or a coupon), calls one condition,
 * parser or visualizer, and asserts on its answer. Every fact that writes rows uses its own PNR,
 * so the encoded booking ids keep their rows apart. The ticket filter facts go through Rows, which
 * runs a condition's SQL where-clause against a one-row table of literal values, so no ticket data
 * is needed.
 */
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// A scheme step's booking condition is evaluated on the booking its instance processes: the
/// e-mail condition lets a booking pass only when the PNR holds an e-mail element.
/// </summary>
[Collection("Travel")]
public class BookingConditionTests
{
    /// <summary>
    /// The PNR, book date and GDS stay fixed; only EmailsJson varies, a JSON array of objects with
    /// an Email property, and it decides the email conditions below.
    /// </summary>
    private static GdsBooking Booking(string emailsJson) => new(true, GdsBooking.EncodeId("ABC123", new DateTime(2026, 12, 1), GdsEnum.Amadeus)) { EmailsJson = emailsJson };

    [Fact]
    public async Task Email_condition_accepts_only_a_booking_with_an_email()
    {
        using var context = new DataContext();
        var condition = new BookingEmailCondition { EmailCheckType = EmailCheckTypeEnum.EmailExists, LogResult = false };

        // One booking whose email list has one entry and one whose list is the empty array "[]";
        // EmailExists must accept the first and refuse the second.
        var withEmail = await condition.IsAcceptAsync(new SchemeInstance(Booking("[{\"Email\":\"ANNA@EXAMPLE.SE\"}]")), context, [], CancellationToken.None);
        var withoutEmail = await condition.IsAcceptAsync(new SchemeInstance(Booking("[]")), context, [], CancellationToken.None);

        Assert.True(withEmail.Result);
        Assert.False(withoutEmail.Result);
    }

    [Fact]
    public void Baggage_of_zero_pieces_gives_way_to_the_pieces_of_a_later_line()
    {
        // A zero-piece line followed by a one-piece line gives "1PC"; a lone zero-piece line
        // renders as "No baggage" rather than "0PC".
        Assert.Equal("1PC", BaggageCondition.Parse("0PC\n1PC").ToString());
        Assert.Equal("No baggage", BaggageCondition.Parse("0PC").ToString());
    }

    [Fact]
    public async Task Current_time_with_a_date_range_over_the_year_end_passes_inside_it_and_fails_in_the_gap()
    {
        using var context = new DataContext();
        var today = DateTime.UtcNow.Date;
        // The WeakDate has no year, only a month and a day, so the range repeats every year and
        // may run from a later month-day to an earlier one across the year end.
        BelbeRix.WeakDate Day(int days) => new(null, today.AddDays(days).Month, today.AddDays(days).Day);
        // The fact is the current time in UTC, so the answer depends only on today's UTC date and
        // not on the booking passed in.
        async Task<bool> Check(int from, int to) => (await new FactTimeCondition { FactType = FactTypeEnum.CurrentTime, DateTimeZoneType = DateTimeZoneTypeEnum.Utc, FromDate = Day(from), ToDate = Day(to), LogResult = false }
            .IsAcceptAsync(new SchemeInstance(Booking("[]")), context, [], CancellationToken.None)).Result;

        // from yesterday round the year to the day before: today is inside; from tomorrow round to yesterday: today is in the gap
        Assert.True(await Check(-1, -2));
        Assert.False(await Check(1, -1));
    }

    /// <summary>Stores the booking's segment number n (tatoo n), a non-stop SK flight of an hour.</summary>
    internal static void Segment(GdsBooking book, int n, DateTime departure, string flight = "1415", string from = "ARN", string to = "CPH", int paxCount = 1) =>
        TaskRun.Sql("INSERT INTO gdsflightsegment (gdsbookingid, tatoo, segmentnumber, departuredatetime, arrivaldatetime, paxcount, stopcount, marketingcarriercode, flightnumber, departurecode, arrivalcode) "
            + "VALUES ($1, $2, $3, $4, $5, $6, 0, 'SK', $7, $8, $9)", book.Id, n.ToString(), n, departure, departure.AddHours(1), paxCount, flight, from, to);

    [Fact]
    public async Task Flight_condition_passes_over_an_open_segment_to_the_listed_flight()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("FLT001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        var day = DateTime.UtcNow.Date.AddDays(30);
        // Segment 1 departs at day plus 5 hours with flight number OPEN, segment 2 at day plus 10
        // hours as SK1415.
        foreach (var (n, flight) in new[] { (1, "OPEN"), (2, "1415") })
            Segment(book, n, day.AddHours(n * 5), flight: flight);

        // SK1400-1500 is a range of flight numbers; 1415 falls inside it, so the condition must
        // pass even though the earlier segment has no number.
        var result = await new FlightCondition { Flights = "SK1400-1500", LogResult = false }.IsAcceptAsync(new SchemeInstance(book), context, [], CancellationToken.None);

        Assert.True(result.Result);
    }

    /// <summary>
    /// An open EMD coupon for SK1415 thirty days ahead; only its departure and arrival codes vary
    /// between facts.
    /// </summary>
    private static GdsOptionalServiceCoupon Coupon(string from, string to) =>
        new("1761234567890", "1", "1", null, from, to, "SK", "1415", DateTime.UtcNow.Date.AddDays(30), "HK", null, null, null, null, null, EmdStatusEnum.Open);

    [Fact]
    public async Task Emd_coupon_place_conditions_match_an_airport_of_a_listed_city_beside_a_country()
    {
        using var context = new DataContext();

        // Neither ARN nor any country code is listed literally, so ARN must match through its city
        // STO: it is the departure of the first coupon and the arrival of the second.
        var departure = await new EVDEFEN.Travel.Processor.Conditions.EmdConditions.DepartureCouponCondition { Codes = "STO DK", LogResult = false }.IsAcceptAsync(Coupon("ARN", "CPH"), context, CancellationToken.None);
        var arrival = await new EVDEFEN.Travel.Processor.Conditions.EmdConditions.ArrivalCouponCondition { Codes = "STO DK", LogResult = false }.IsAcceptAsync(Coupon("CPH", "ARN"), context, CancellationToken.None);

        Assert.True(departure.Result);
        Assert.True(arrival.Result);
    }

    [Fact]
    public async Task Emd_coupon_status_condition_without_statuses_matches_no_coupon()
    {
        using var context = new DataContext();

        // With no statuses configured, the condition refuses even a coupon whose status is Open.
        var result = await new EVDEFEN.Travel.Processor.Conditions.EmdConditions.StatusCouponCondition { LogResult = false }.IsAcceptAsync(Coupon("ARN", "CPH"), context, CancellationToken.None);

        Assert.False(result.Result);
    }

    [Fact]
    public void Each_phone_number_keeps_its_own_passenger_ref()
    {
        // Each number is followed by its own passenger ref, and the fallback ref is null, so P1
        // and P2 can only come from the text.
        var phones = PhoneInfoParser.Parse("4681234567 P1 4687654321 P2", null, paxRef: null);

        Assert.Equal(["P1", "P2"], phones.Select(p => p.PaxRef));
    }

    [Fact]
    public void Booking_price_increase_percent_counts_every_passenger_of_an_entry()
    {
        // two passengers, each 10 USD (5%) dearer: the booking is 5% dearer
        var increases = PaxCostsIncreases.Parse("P1,2||10 USD|5|0 USD|0|0 USD|0|0 USD|0");

        // The result is 5, not 10: counting both passengers doubles the increase and the base
        // alike, so the percentage is unchanged.
        Assert.Equal(5M, increases.BookingTotalPercentIncrease);
    }

    [Fact]
    public void Billing_route_goes_back_from_the_return_point()
    {
        // A LED-AER round trip through MOW; the return point is AER, so the way back starts at the
        // third leg of the path.
        var route = new RouteDescriptor(null, "LED", "AER", "LED", "AER", null, "LEDMOW MOWAER AERMOW MOWLED", false, null);

        Assert.Equal("AERMOW MOWLED", route.PathBack);
        // Two legs back, AERMOW and MOWLED, give one connection, at MOW.
        Assert.Equal(1, route.ConnectionsBack);
    }

    [Fact]
    public async Task Ttl_time_with_a_gmt_offset_is_read_in_that_offset()
    {
        using var context = new DataContext();

        // 23:59 at GMT+7 on 11 July 2027 is 16:59 UTC on the same day, the value expected.
        var ttl = await TtlCalculations.ProcessDateStringAsync(context, "TKT PURCHASE 23:59GMT+7/11JUL27", DateTime.UtcNow, null, null, CancellationToken.None);

        Assert.Equal(new DateTime(2027, 7, 11, 16, 59, 0), ttl.Result);
        // 30 February is no real day, so the day-month parser returns null instead of rolling over
        // into March.
        Assert.Null(TtlCalculations.DateTimeFromDayMonth("30FEB"));
    }

    [Fact]
    public void Booking_ttl_inside_the_minimum_gap_to_departure_is_moved_back_to_the_gap()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("TTL001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        var day = DateTime.UtcNow.Date.AddDays(30);
        // One segment thirty days ahead at 10:00; its departure is the reference point for the
        // time limit.
        Segment(book, 1, day.AddHours(10));
        var departure = book.GetDepartureDateUtc(context);

        // two hours before departure: inside the minimum gap (a day by default)
        book.SetTtl(context, departure.AddHours(-2), "TTL");

        // The expected value reads the setting itself, so the fact holds whatever gap is
        // configured: a limit two hours before departure is moved back to departure minus the gap.
        Assert.Equal(departure - BrivoLio.Settings.GDSCommonSettings.TTLMinimumGapToDeparture, book.BookingTicketingTimeLimit);
    }

    [Fact]
    public void Stored_back_office_id_of_a_recent_booking_is_kept_when_the_booking_is_read_again()
    {
        // Booked today, so the booking counts as recent.
        var booked = DateTime.UtcNow.Date;
        // a Sabre booking: read from the database (the fixture points only Amadeus at a GDS)
        var id = GdsBooking.EncodeId("BOI001", booked, GdsEnum.Sabre);
        // The row is written directly: fullid is the type name, a bar and the encoded id, and
        // backofficeid is JSON holding a connector and an id.
        TaskRun.Sql("INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, homeplace, fullid, backofficeid) VALUES ($1, 'Sabre', 'BOI001', $2, $2, $2, 'STO', $3, $4)",
            id, booked, "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + id, "{\"Connector\":\"Fabric\",\"Id\":\"12345\"}");

        using var context = new DataContext();
        var book = ObjectFabric.GetObject<GdsBooking>(id, context, false);

        // Reading the booking again must keep the stored id 12345 rather than replace or drop it.
        Assert.Equal("12345", book.GetBackofficeId(context).Id);
    }

    [Fact]
    public async Task Specific_email_condition_without_emails_set_matches_no_booking()
    {
        using var context = new DataContext();
        // SpecificEmailExists with no emails configured has nothing to compare the booking's
        // address with, so it must fail.
        var condition = new BookingEmailCondition { EmailCheckType = EmailCheckTypeEnum.SpecificEmailExists, LogResult = false };

        var result = await condition.IsAcceptAsync(new SchemeInstance(Booking("[{\"Email\":\"ANNA@EXAMPLE.SE\"}]")), context, [], CancellationToken.None);

        Assert.False(result.Result);
    }

    [Fact]
    public async Task Place_condition_departure_or_arrival_on_all_segments_passes_when_each_segment_has_one_of_them()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("PLC001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        var day = DateTime.UtcNow.Date.AddDays(30);
        // ARN-CPH at day plus 5 hours, then CPH-ARN at day plus 10 hours.
        foreach (var (n, from, to) in new[] { (1, "ARN", "CPH"), (2, "CPH", "ARN") })
            Segment(book, n, day.AddHours(n * 5), from: from, to: to);

        // ARN is the departure of the first segment and the arrival of the second
        var result = await new BookingPlaceCondition { BookingRoutingType = BookingRoutingTypeEnum.Any, BookingPlaceType = BookingPlaceTypeEnum.Any, SegmentCheck = SegmentCheckEnum.All, BookingPlaceCodes = "ARN", LogResult = false }
            .IsAcceptAsync(new SchemeInstance(book), context, [], CancellationToken.None);

        // With the place type Any, ARN counts on a segment at either end, so the All check holds,
        // though no single end (departure only or arrival only) would hold on both segments.
        Assert.True(result.Result);
    }

    [Fact]
    public async Task Pax_on_segments_shows_a_passenger_found_only_on_the_later_segment_and_counts_passengers()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("POS001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        var day = DateTime.UtcNow.Date.AddDays(30);
        // Segment a is ARN-CPH with segment number 1; segment b is CPH-ARN two days later with
        // number 2.
        var a = new EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor("ARN", "CPH", "SK", "1415", day, 0, 0, EVDEFEN.Travel.DataFabric.Gds.CabinClassEnum.Unspecified, 1, null, false);
        var b = new EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor("CPH", "ARN", "SK", "1416", day.AddDays(2), 0, 0, EVDEFEN.Travel.DataFabric.Gds.CabinClassEnum.Unspecified, 2, null, false);
        // passengers 1 and 2 fly both segments, passenger 3 only the second
        var onSegments = new[] { (a, "1"), (a, "2"), (b, "1"), (b, "2"), (b, "3") }
            .Select(x => new EVDEFEN.Travel.DataFabric.Gds.PaxOnSegment("ADT", x.Item2, x.Item1)).ToArray();

        var visualizer = await EVDEFEN.Travel.Processor.Actions.History.PaxOnSegmentVisualizer.CreateAsync(context, book, onSegments, CancellationToken.None);

        // The single passenger group's last entry lists only passenger 3, the one missing from the
        // first segment; PaxCount counts three distinct passengers, not the five passenger-segment
        // pairs.
        Assert.Equal(["3"], visualizer.PaxGroups.Single().PonS.Last().PaxFullNames);
        Assert.Equal(3, visualizer.PaxCount);
    }

    [Fact]
    public void Passenger_age_rises_on_the_birthday_itself()
    {
        // Born 1 June 2002: still 23 on 31 May 2026, and 24 from 1 June 2026 on.
        Assert.Equal(23, PassengerAgeConditionEx.CalculateAge(new DateTime(2002, 6, 1), new DateTime(2026, 5, 31)));
        Assert.Equal(24, PassengerAgeConditionEx.CalculateAge(new DateTime(2002, 6, 1), new DateTime(2026, 6, 1)));
    }

    [Fact]
    public async Task Reservation_class_for_all_segments_fails_a_booking_without_segments()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("RCL001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));

        // All is not met vacuously: a booking with no segments fails the class check.
        var result = await new ReservationClassCondition { ClassCodes = "Y", SegmentCheck = SegmentCheckEnum.All, LogResult = false }
            .IsAcceptAsync(new SchemeInstance(book), context, [], CancellationToken.None);

        Assert.False(result.Result);
    }

    [Fact]
    public async Task Ticket_coupon_arrival_matches_an_airport_of_a_listed_city_beside_a_country()
    {
        using var context = new DataContext();
        // A ticket coupon arriving at ARN, which must match through its city STO, as with the EMD
        // coupons above.
        var coupon = new GdsTicketCoupon("1761234567890", 1) { DepartureCode = "CPH", ArrivalCode = "ARN" };

        var result = await new EVDEFEN.Travel.Processor.Conditions.TicketConditions.ArrivalCouponCondition { Codes = "STO DK", LogResult = false }.IsAcceptAsync(coupon, context, CancellationToken.None);

        Assert.True(result.Result);
    }

    [Fact]
    public async Task Ticket_coupon_status_condition_without_statuses_matches_no_coupon()
    {
        using var context = new DataContext();

        // As for EMD coupons, no configured statuses means that no ticket coupon passes.
        var result = await new EVDEFEN.Travel.Processor.Conditions.TicketConditions.StatusCouponCondition { LogResult = false }.IsAcceptAsync(new GdsTicketCoupon("1761234567890", 1), context, CancellationToken.None);

        Assert.False(result.Result);
    }

    /// <summary>How many of one unused ticket (or ticket) row with the given column value the condition's SQL filter lets through.</summary>
    private static long Rows(EVDEFEN.Travel.Processor.Conditions.TicketConditions.TicketCondition condition, string column, string value)
    {
        using var context = new DataContext();
        // The condition yields a where-clause and the tables it refers to.
        var query = ((IUnusedTicketCondition)condition).GetSqlQueryParameters(context);
        // The value row is aliased as the condition's first table (U1 when it names none), so that
        // alias.column references in the clause resolve.
        var alias = query.UsedTables.FirstOrDefault()?.Alias ?? "U1";
        // An empty clause means no filter, so "true" counts the row; the count is 0 or 1.
        return (long)TaskRun.Sql($"SELECT count(*) FROM (VALUES ($1::text)) AS {alias}({column}) WHERE {(query.Where.Length == 0 ? "true" : query.Where)}", value)!;
    }

    [Fact]
    public void Unused_ticket_filters_whose_codes_reach_no_sql_match_nothing_and_their_negation_everything()
    {
        // SAS is three letters, and the IATA list holds only a negated number.
        var carrier = new EVDEFEN.Travel.Processor.Conditions.TicketConditions.IssuingCarrierTicketCondition { CarrierCodes = "SAS" };
        var iata = new EVDEFEN.Travel.Processor.Conditions.TicketConditions.IssuingIataTicketCondition { IataNumbers = "!12345678" };

        // A filter whose codes yield no SQL lets nothing through: not the SK ticket, and not an
        // IATA number other than the one negated.
        Assert.Equal(0, Rows(carrier, "Carrier", "SK"));
        // Wrapping such a filter in TicketNotCondition turns no match into a match of the one row.
        Assert.Equal(1, Rows(new EVDEFEN.Travel.Processor.Conditions.TicketConditions.TicketNotCondition { Operand = carrier }, "Carrier", "SK"));
        Assert.Equal(0, Rows(iata, "Iata", "87654321"));
        Assert.Equal(1, Rows(new EVDEFEN.Travel.Processor.Conditions.TicketConditions.TicketNotCondition { Operand = iata }, "Iata", "87654321"));
    }

    [Fact]
    public void Taxes_filter_lets_through_a_ticket_of_a_code_that_is_not_two_characters_long()
    {
        // XT1 and ABC are three characters long; the filter still lets the ticket through, whether
        // the code stands alone or beside XT.
        Assert.Equal(1, Rows(new EVDEFEN.Travel.Processor.Conditions.TicketConditions.TaxesCondition { Codes = "XT1" }, "TaxesString", "[{\"TaxCode\":\"XT1\"}]"));
        Assert.Equal(1, Rows(new EVDEFEN.Travel.Processor.Conditions.TicketConditions.TaxesCondition { Codes = "XT ABC" }, "TaxesString", "[{\"TaxCode\":\"ABC\"}]"));
    }

    [Fact]
    public void Ticket_filter_with_a_child_without_sql_does_not_narrow_the_unused_ticket_filter()
    {
        // The filter pairs an SK issuing-carrier condition with the given child under AND or OR.
        EVDEFEN.Travel.Processor.Conditions.TicketConditions.TicketFilter Filter(EVDEFEN.Processor.Rules.LogicOperationEnum operation, EVDEFEN.Travel.Processor.Conditions.TicketConditions.TicketCondition other) => new()
        {
            Operation = operation,
            Conditions = [new EVDEFEN.Travel.Processor.Conditions.TicketConditions.IssuingCarrierTicketCondition { CarrierCodes = "SK" }, other],
        };
        // The value table has only a Carrier column, so neither child may be put into the clause;
        // under OR the LH ticket can then pass only by way of the arrival child.
        var arrival = new EVDEFEN.Travel.Processor.Conditions.TicketConditions.ArrivalTicketCondition { Codes = "CPH" };
        var taxes = new EVDEFEN.Travel.Processor.Conditions.TicketConditions.TaxesCondition { Codes = "XT1" };
        using var context = new DataContext();

        // under OR a Lufthansa ticket arriving at CPH passes the arrival child
        Assert.Equal(1, Rows(Filter(EVDEFEN.Processor.Rules.LogicOperationEnum.OR, arrival), "Carrier", "LH"));
        // under AND a child left out of the clause leaves it coarse: its matches must be checked
        Assert.True(Filter(EVDEFEN.Processor.Rules.LogicOperationEnum.AND, taxes).GetSqlQueryParameters(context).CoarseSelect);
        // The arrival child, like the taxes child, leaves the AND filter coarse.
        Assert.True(Filter(EVDEFEN.Processor.Rules.LogicOperationEnum.AND, arrival).GetSqlQueryParameters(context).CoarseSelect);
    }

    [Fact]
    public async Task Non_ticketed_check_counts_a_ticket_that_fails_to_load_as_not_synchronized()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("NTK001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        // One segment and one adult passenger, so the booking has a passenger-segment pair to
        // check.
        Segment(book, 1, DateTime.UtcNow.Date.AddDays(30).AddHours(8));
        TaskRun.Sql("INSERT INTO gdspassenger (gdsbookingid, paxindex, paxtype, lastname, firstname) VALUES ($1, '1', 'ADT', 'SVENSSON', 'ANNA')", book.Id);
        // the booking lists a ticket whose image is not stored
        TaskRun.Sql("INSERT INTO gdstickettiny (gdsbookingid, ticketno, paxindex, issystemissuer, isactual, isdeletedfrompnr, confidentdata) VALUES ($1, '1179900000001', '1', true, true, false, 0)", book.Id);

        // an unsynchronized ticket may cover the open segment: the condition answers false as configured
        var result = await new HasNonTicketedPaxSegCondition { NonSyncIsTrue = false, LogResult = false }.IsAcceptAsync(new SchemeInstance(book), context, [], CancellationToken.None);

        // With NonSyncIsTrue false, the ticket that fails to load makes the check answer false
        // instead of reporting the segment as non-ticketed.
        Assert.False(result.Result);
    }

    [Fact]
    public async Task Seat_history_lists_two_passengers_seated_on_one_segment()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("SEA001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        var day = DateTime.UtcNow.Date.AddDays(30);
        // One segment carrying two passengers; both seats, 12A and 12B, are on that ARN-CPH SK1415
        // flight on the same day.
        Segment(book, 1, day.AddHours(8), paxCount: 2);
        EVDEFEN.Travel.Processor.OptionalService.BookedSeat Seat(string pax, string seat) => new(pax, "ARN", "CPH", "SK", "1415", day, seat, null!, false, "RQST", null!, null!, null!, null!);

        var visualizer = await EVDEFEN.Travel.Processor.History.BookedSeatVisualizer.CreateAsync(context, [Seat("1", "12A"), Seat("2", "12B")], book, CancellationToken.None);

        // The two seats fall under one segment, not one segment per seat.
        Assert.Single(visualizer.Segments);
        Assert.Equal(2, visualizer.Seats.Length);
    }
}
