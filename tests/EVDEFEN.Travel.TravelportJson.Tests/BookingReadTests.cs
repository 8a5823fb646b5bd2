/*
 * Runs the Travelport JSON air backend end to end against a local HTTP server from
 * StandIn.StartAsync, which serves both the token endpoint and the booking API. The first test
 * stores the backend and object-fabric configuration and seeds a booking in the server's store. It
 * then checks what FillBookingAsync reads back: locator, passengers and the single segment. The
 * second test checks that OAuthEx.GetAccessTokenAsync throws when the token request is refused.
 */
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.InstanceConfig;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir.OAuth;
using FenvaTo.RestClient.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;
using MivoNix.Common;
using TravelportJsonApi;
using Xunit;

namespace EVDEFEN.Travel.TravelportJson.Tests;

/// <summary>
/// The Travelport JSON backend, found through the object fabric from its configuration, takes an
/// OAuth token from Travelport's token service and reads a booking from the JSON API (both the
/// stand-in) into the booking: record locator, passengers and flight segments.
/// </summary>
public class BookingReadTests
{
    [Fact]
    public async Task Backend_reads_the_reservation_into_the_booking()
    {
        // The four credentials passed here must equal those in the backend configuration below;
        // with any other password the token request is refused, as the second test shows.
        var (travelport, store) = await StandIn.StartAsync(0, "WSUSER", "SECRET", "CLIENT", "CLIENTSECRET");
        await using var _ = travelport;
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.GalileoConnection);
        // Registers both airports of the seeded segment as known places, each with its city and
        // time zone.
        TestReferenceData.AddPlaces(("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        var url = travelport.Urls.First();
        // The session finds its backend by the name GalileoNDC.
        TestDatabase.TestDatabase.SetConfiguration(new TravelportJsonAirBackendConfiguration
        {
            Name = "GalileoNDC", BaseUrl = url + "/", OAuthUrl = url + StandIn.TokenPath, PCC = "A1B2",
            UserName = "WSUSER", Password = "SECRET", ClientId = "CLIENT", ClientSecret = "CLIENTSECRET",
        });
        // BackendName points this object-fabric entry at the backend configuration stored just
        // above, which has the same name.
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "GalileoNDC", BackendName = "GalileoNDC" });
        TestReferenceData.InstallTimeZoneData();
        // Departure is 30 days ahead at 07:00, so it always lies in the future. The read segment
        // must keep exactly this time, and the arrival exactly one hour later.
        var departure = DateTime.Today.AddDays(30).AddHours(7);
        // store.Add returns the locator under which the booking is stored. The segment's status
        // YES is expected back as HK.
        var locator = store.Add(new Booking
        {
            Pcc = "A1B2", Currency = "SEK", Total = 2400, FareBasis = "YOWSE",
            Travelers = [new("SVENSSON", "ANNA", "ADT"), new("SVENSSON", "ERIK", "ADT")],
            Segments = [new("SK", "1415", "Y", "ARN", "CPH", departure, departure.AddHours(1), ConfirmationStatusEnum.YES)],
        });

        await using var context = new DataContext();
        var backend = ObjectFabric.Backends.OfType<TravelportJsonAirBackend>().Single();
        // The id encodes the seeded locator and GdsEnum.TravelportJsonAir; the other two parts are
        // left null.
        var booking = new GdsBooking(true, GdsBooking.EncodeId(locator, null, GdsEnum.TravelportJsonAir, null));
        var result = await backend.FillBookingAsync(context, booking);

        // If nothing was filled, the assertion message shows ErrorMessage, so a failed read
        // reports its reason.
        Assert.True(result.FilledObject != null, result.ErrorMessage);
        var read = (GdsBooking)result.FilledObject;
        Assert.Equal(locator, read.PNR);
        // Passenger order is not part of the check, because the names are sorted before they are
        // compared.
        Assert.Equal(["SVENSSON/ANNA", "SVENSSON/ERIK"], read.GetPassengers(context).Select(p => p.LastName + "/" + p.FirstName).Order());
        var segment = Assert.Single(read.GetAllFlightSegments(context));
        Assert.Equal(("SK", "1415", "ARN", "CPH", "HK", "Y", departure, departure.AddHours(1)),
            (segment.MarketingCarrierCode, segment.FlightNumber, segment.DepartureCode, segment.ArrivalCode, segment.Status,
             segment.ReservationClassCode, segment.DepartureDateTime, segment.ArrivalDateTime));
    }

    [Fact]
    public async Task A_refused_token_request_fails_rather_than_giving_an_empty_token()
    {
        // Only the server is kept, since no booking is read in this test.
        await using var travelport = (await StandIn.StartAsync(0, "WSUSER", "SECRET", "CLIENT", "CLIENTSECRET")).App;
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor);
        // A client of this test's own core: the process's default connection stays on the first core started.
        var host = Host.CreateApplicationBuilder();
        // The core URL is set through the options before the host is built, so the client created
        // from it talks to this test's core.
        host.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = core.Urls.First());
        host.Services.UseMivoNixClient(new CoreClientOptions());
        using var coreClient = host.Build().Services.GetRequiredService<CoreConnection>().CreateCoreClient();
        // The client is connected before it is handed to the token request below.
        coreClient.Connect(OwnerTypeEnum.Default);

        // The stand-in answers a wrong password with 400 invalid_grant.
        await Assert.ThrowsAsync<InvalidOperationException>(() => OAuthEx.GetAccessTokenAsync(coreClient,
            travelport.Urls.First() + StandIn.TokenPath, "CLIENT", "CLIENTSECRET", "WSUSER", "WRONG", "test", CancellationToken.None, forceNew: true));
    }
}
