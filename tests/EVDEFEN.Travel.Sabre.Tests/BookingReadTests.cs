/*
 * Tests the Sabre backend and one private segment builder. The first test builds everything inside
 * itself: it starts the host and the control core, both disposed at its end, writes both
 * configurations, adds a PNR straight to the host's store, and reads it through the backend. The
 * second test calls SabreSession's private static AddHotelSegment by reflection on a hand-built
 * hotel item.
 */
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.Configuration;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Sabre.DataFabric;
using MivoNix.Common;
using System.Reflection;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using webservices.sabre;
using SabreWebServices;
using Xunit;

namespace EVDEFEN.Travel.Sabre.Tests;

/// <summary>
/// The Sabre backend, found through the object fabric from its configuration, reads a PNR from
/// Sabre Web Services (the stand-in) into the booking: record locator, home PCC, passengers and
/// flight segments. The session runs under a licence of the control core, as in the programs.
/// </summary>
public class BookingReadTests
{
    [Fact]
    public async Task Backend_reads_the_pnr_into_the_booking()
    {
        // The PCC passed here matches both the configuration's PCC and the PNR's HomePcc, and
        // HomePCC is expected back on the read booking.
        var (sabre, store) = await StandIn.StartAsync(0, "WSUSER", "SECRET", "A1B2");
        await using var _ = sabre;
        // The SabreConnection licence is the one the session runs under. Await using stops the
        // core when the test ends.
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.SabreConnection);
        // Only the segment's two airports are added.
        TestReferenceData.AddPlaces(("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        TestDatabase.TestDatabase.SetConfiguration(new SabreBackendConfiguration
        {
            Name = "Sabre", BaseUrl = sabre.Urls.First() + "/", PCC = "A1B2",
            Users = [new SimpleCredential { User = "WSUSER", Password = "SECRET", Signature = "A1" }],
        });
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Sabre", BackendName = "Sabre" });
        // This is local time, 30 days ahead at 07:00. Departure and arrival are compared in full
        // below, so both times must come back unchanged.
        var departure = DateTime.Today.AddDays(30).AddHours(7);
        var locator = store.Add(new Pnr
        {
            HomePcc = "A1B2", Pcc = "A1B2", CreationAgent = "WSUSER", TicketTimeLimit = "TAW/",
            Passengers = [new("1.1", "SVENSSON", "ANNA", "ADT", null, false), new("2.1", "SVENSSON", "ERIK", "ADT", null, false)],
            Segments = [new("SK", "1415", "Y", "ARN", "CPH", departure, departure.AddHours(1), 2, "HK", DateTime.Now)],
            Phones = [new("4681234567", "H", null)],
        }, "TEST");

        TestReferenceData.InstallTimeZoneData();

        await using var context = new DataContext();
        // Single fails unless the object fabric configuration produced exactly one SabreBackend.
        var backend = ObjectFabric.Backends.OfType<SabreBackend>().Single();
        var booking = new GdsBooking(true, GdsBooking.EncodeId(locator, null, GdsEnum.Sabre, null));
        var result = await backend.FillBookingAsync(context, booking);

        Assert.True(result.FilledObject != null, result.ErrorMessage);
        var read = (GdsBooking)result.FilledObject;
        Assert.Equal(locator, read.PNR);
        Assert.Equal("A1B2", read.HomePCC);
        Assert.Equal(["SVENSSON/ANNA", "SVENSSON/ERIK"], read.GetPassengers(context).Select(p => p.LastName + "/" + p.FirstName).Order());
        var segment = Assert.Single(read.GetAllFlightSegments(context));
        Assert.Equal(("SK", "1415", "ARN", "CPH", "HK", departure, departure.AddHours(1)),
            (segment.MarketingCarrierCode, segment.FlightNumber, segment.DepartureCode, segment.ArrivalCode, segment.Status, segment.DepartureDateTime, segment.ArrivalDateTime));
    }

    [Fact]
    public void Hotel_segment_takes_its_phone_from_the_contact_numbers()
    {
        var hotel = new TravelItineraryReadRSTravelItineraryItineraryInfoItemHotel
        {
            SegmentNumber = "2", Type = "HHL", Status = "HK",
            BasicPropertyInfo = new TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelBasicPropertyInfo
            {
                HotelName = "GRAND", ConfirmationNumber = ["CF123456"],
                ContactNumbers = [new TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelBasicPropertyInfoContactNumber { Phone = "46-8-123456" }],
            },
        };
        // AddHotelSegment fills this list rather than returning the segment.
        var segments = new List<GdsSegment>();

        // The method is found by name, so renaming it or changing its parameters breaks this test
        // at run time, not at compile time. GetMethod returns null in that case.
        typeof(SabreSession).GetMethod("AddHotelSegment", BindingFlags.NonPublic | BindingFlags.Static)!
            .Invoke(null, [new GdsBooking(true, GdsBooking.EncodeId("ABC123", null, GdsEnum.Sabre, null)), segments, "2", hotel, null]);

        var segment = Assert.IsType<GdsHotelSegment>(Assert.Single(segments));
        // The control number comes from the first confirmation number, and the phone comes from
        // the contact numbers.
        Assert.Equal(("CF123456", "46-8-123456"), (segment.ControlNumber, segment.Phone));
    }
}
