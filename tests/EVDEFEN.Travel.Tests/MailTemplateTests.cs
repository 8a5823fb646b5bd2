/*
 * Tests that fill mail-template variables and table fields from objects held in memory, with a
 * DataContext open beside them. A PlainTextTemplate is given a template string and the objects to
 * fill it from: the booking alone, or the booking and an EMD. Bracketed names in the string are
 * replaced by the value each variable reads from those objects. Field classes are also called
 * directly through OnGetValueAsync. The objects are built but not saved, except for the passenger
 * row, which is written to gdspassenger first so the name fields can find it.
 */
using BrivoLio;
using BelbeRix;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TextTemplates;
using EVDEFEN.Travel.TextTemplates.Segments.Hotel;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// A scheme's mail template is filled from the booking it processes: the booking variables of
/// the travel part ([PNR], [Gds]) are found by name and read the booking handed to the
/// template.
/// </summary>
[Collection("Travel")]
public class MailTemplateTests
{
    [Fact]
    public async Task Booking_variables_fill_a_mail_template()
    {
        using var context = new DataContext();
        // PNR is never set on this booking, so the expected "ABC123" can only come from the
        // locator encoded in its id, and "Amadeus" from the GDS encoded there.
        var book = new GdsBooking(true, GdsBooking.EncodeId("ABC123", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        var template = new PlainTextTemplate(["PNR"]) { TemplateString = "Your booking [PNR] in [Gds]." };

        var text = await template.PrepareTextAsync(context, [book], CancellationToken.None);

        Assert.Equal("Your booking ABC123 in Amadeus.", text);
    }

    [Fact]
    public async Task Hotel_times_at_midnight_with_the_anytime_flag_read_anytime()
    {
        using var context = new DataContext();
        // Both dates have no time part, which is midnight. Because the anytime flags are set, both
        // fields are expected to give the localized "Anytime" instead of a clock time.
        var hotel = new GdsHotelSegment(true) { CheckIn = new DateTime(2026, 12, 1), CheckOut = new DateTime(2026, 12, 3), CheckInAnytime = true, CheckOutAnytime = true };

        // The expected value also goes through Localize, so the comparison holds in any interface
        // language.
        Assert.Equal("Anytime".Localize(), await new HotelCheckInTimeField().OnGetValueAsync(context, [hotel], OutputTypeEnum.Html, CancellationToken.None));
        Assert.Equal("Anytime".Localize(), await new HotelCheckOutTimeField().OnGetValueAsync(context, [hotel], OutputTypeEnum.Html, CancellationToken.None));
    }

    [Fact]
    public async Task Passenger_names_of_a_ticket_are_those_of_its_booking_passenger()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("PAX001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        // The row's paxindex '2' matches the ticket's PaxTatoo "2". The print name is stored only
        // in this row, and the middle name MARIA appears nowhere on the ticket.
        TaskRun.Sql("INSERT INTO gdspassenger (gdsbookingid, paxindex, paxtype, lastname, firstname, middlename, printname) VALUES ($1, '2', 'ADT', 'LIND', 'ANNA', 'MARIA', 'LIND/ANNA MARIA MRS')", book.Id);
        var ticket = new GdsTicket("1761234567890") { PaxTatoo = "2", PaxFirstname = "ANNA", PaxSurname = "LIND" };

        var printName = await new BookPassengerPrintNamesField().OnGetValueAsync(context, [book, ticket], OutputTypeEnum.Html, CancellationToken.None);
        var name = await new BookPassengerNamesField().OnGetValueAsync(context, [book, ticket], OutputTypeEnum.Html, CancellationToken.None);

        Assert.Equal("LIND/ANNA MARIA MRS", printName);
        // MARIA reaches the name only from the booking passenger, which shows the field reads that
        // passenger rather than the ticket's own names. The case-insensitive comparison leaves the
        // output's letter case open.
        Assert.Contains("Maria", (string)name, StringComparison.OrdinalIgnoreCase);
    }

    [Fact]
    public async Task Segment_and_emd_tables_render_an_open_segment_and_a_column_past_six()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("LGT001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        var day = DateTime.UtcNow.Date.AddDays(30);
        // Segment 1 leaves 5 hours and segment 2 leaves 10 hours after midnight, 30 days ahead.
        // Segment 1 has the flight "OPEN".
        foreach (var (n, flight) in new[] { (1, "OPEN"), (2, "1415") })
            BookingConditionTests.Segment(book, n, day.AddHours(n * 5), flight: flight);
        var emd = new GdsEmd(true) { EmdNumber = "1761234567890", Coupons = [new("1761234567890", "1", "1", null, "ARN", "CPH", "SK", "1415", day, "HK", null, null, null, null, null, EmdStatusEnum.Open)] };

        var segments = await new PlainTextTemplate(["PNR"]) { TemplateString = "[BookingSegmentsTableLight]" }.PrepareTextAsync(context, [book], CancellationToken.None);
        var emds = await new PlainTextTemplate(["PNR"]) { TemplateString = "[EmdCouponsTable(1,7)]" }.PrepareTextAsync(context, [book, emd], CancellationToken.None);

        // "1415" is the second segment's flight, so the table renders the row that follows the
        // open segment.
        Assert.Contains("1415", segments);
        Assert.Contains("SK", emds);
    }

    [Fact]
    public async Task Emd_table_with_the_N_parameter_shows_the_passenger_name()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("EMD001", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        var emd = new GdsEmd(true) { EmdNumber = "1761234567891", PaxFirstname = "ANNA", PaxSurname = "LIND" };

        // The EMD holds upper-case names, and Contains compares by case. The expected "Anna Lind"
        // therefore shows that the table changes the case of the passenger name.
        var text = await new PlainTextTemplate(["PNR"]) { TemplateString = "[EmdsTable(T,N)]" }.PrepareTextAsync(context, [book, emd], CancellationToken.None);

        Assert.Contains("Anna Lind", text);
    }
}
