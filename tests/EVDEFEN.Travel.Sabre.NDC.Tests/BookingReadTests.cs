/*
 * Runs SabreNdcBackend.FillBookingAsync against the server from StandIn.StartAsync and checks the
 * booking it fills. That server starts first because its URL goes into the backend configuration.
 * Then come the control core with a Sabre licence, the reference places, and the backend and
 * object fabric configuration. A booking with two travelers and one flight is added to the store,
 * and its locator is what the backend reads by.
 */
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.Configuration;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Sabre.NDC.DataFabric;
using MivoNix.Common;
using SabreNdcApi;
using Xunit;

namespace EVDEFEN.Travel.Sabre.NDC.Tests;

/// <summary>
/// The Sabre NDC backend, found through the object fabric from its configuration, takes a token
/// and reads a booking with getBooking from Sabre's NDC REST API (the stand-in) into the booking:
/// locator, home PCC, passengers and flight segments. The session runs under a licence of the
/// control core, as in the programs.
/// </summary>
public class BookingReadTests
{
    [Fact]
    public async Task Backend_reads_the_order_into_the_booking()
    {
        // The server and its store are started with the same client, user and PCC values the
        // configuration below uses, so the token and booking requests match them.
        var (api, store) = await StandIn.StartAsync(0, "CLIENT", "CSECRET", "WSUSER", "SECRET", "A1B2");
        await using var _ = api;
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.SabreConnection);
        TestReferenceData.AddPlaces(("ARN", 'A', "STO", "Europe/Stockholm"), ("LHR", 'A', "LON", "Europe/London"));
        var url = api.Urls.First();
        TestDatabase.TestDatabase.SetConfiguration(new SabreNdcBackendConfiguration
        {
            Name = "SabreNDC", PCC = "A1B2", RestApiBaseUrl = url + "/", TokenEndpoint = url + "/v3/auth/token",
            ClientId = "CLIENT", ClientSecret = "CSECRET",
            Users = [new SimpleCredential { User = "WSUSER", Password = "SECRET" }],
        });
        // The object fabric configuration points at the backend configuration by name, which is
        // how ObjectFabric.Backends yields the backend.
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "SabreNDC", BackendName = "SabreNDC" });
        // The departure is 30 days ahead at 09:05 local time, which keeps the flight in the
        // future.
        var departure = DateTime.Today.AddDays(30).AddHours(9).AddMinutes(5);
        var locator = store.Add(new Booking
        {
            Pcc = "A1B2", Agent = "AB",
            Travelers = [new("LINDQVIST", "MAJA", "ADT"), new("LINDQVIST", "OLLE", "CHD")],
            Flights = [new("BA", 777, "V", "ARN", "LHR", departure, departure.AddHours(1).AddMinutes(40))],
        });

        TestReferenceData.InstallTimeZoneData();

        await using var context = new DataContext();
        var backend = ObjectFabric.Backends.OfType<SabreNdcBackend>().Single();
        // The id is encoded from the locator with no date, for the SabreNdc GDS.
        var booking = new GdsBooking(true, GdsBooking.EncodeId(locator, null, GdsEnum.SabreNdc, null));
        var result = await backend.FillBookingAsync(context, booking);

        // If no object is filled, the backend's error message becomes the failure text.
        Assert.True(result.FilledObject != null, result.ErrorMessage);
        var read = (GdsBooking)result.FilledObject;
        Assert.Equal(locator, read.PNR);
        Assert.Equal("A1B2", read.HomePCC);
        // Passengers are compared after sorting, so the order they are read in does not matter.
        Assert.Equal(["LINDQVIST/MAJA/ADT", "LINDQVIST/OLLE/CHD"],
            read.GetPassengers(context).Select(p => p.LastName + "/" + p.FirstName + "/" + p.OriginalPaxType).Order());
        var segment = Assert.Single(read.GetAllFlightSegments(context));
        // Flight number 777 is read back as text and the segment gets status HK. The times come
        // back as they were given.
        Assert.Equal(("BA", "777", "V", "ARN", "LHR", "HK", departure, departure.AddHours(1).AddMinutes(40)),
            (segment.MarketingCarrierCode, segment.FlightNumber, segment.ReservationClassCode, segment.DepartureCode, segment.ArrivalCode,
                segment.Status, segment.DepartureDateTime, segment.ArrivalDateTime));
    }
}
