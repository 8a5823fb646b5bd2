/*
 * Starts a Universal API service from StandIn and a control core that grants the scheme-processor
 * and Galileo-connection licences. It then seeds places and time-zone data and configures the
 * Galileo backend together with an object fabric entry of the same name. One reservation is added
 * to the service's store. FillBookingAsync must return a booking carrying its locator, universal
 * locator, both travellers and its single segment in local wall time. The user and password given
 * to StartAsync match the backend configuration.
 */
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Travelport.DataFabric;
using MivoNix.Common;
using TravelportUapi;
using Xunit;

namespace EVDEFEN.Travel.Travelport.Tests;

/// <summary>
/// The Galileo backend, found through the object fabric from its configuration, reads a booking
/// from Travelport's Universal API (the stand-in) into the booking: record locator, passengers
/// and flight segments. The session's licence comes from the control core, as in the programs.
/// </summary>
public class BookingReadTests
{
    [Fact]
    public async Task Backend_reads_the_universal_record_into_the_booking()
    {
        await using var uapi = await StandIn.StartAsync(0, "WSUSER", "SECRET");
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.GalileoConnection);
        TestReferenceData.AddPlaces(("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        // The Galileo session finds its backend by the name Galileo.
        TestDatabase.TestDatabase.SetConfiguration(new GalileoBackendConfiguration
        {
            Name = "Galileo", BaseUrl = uapi.Url + "/", User = "WSUSER", Password = "SECRET", PCC = "7J8J", TargetBranch = "P7004000",
        });
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Galileo", BackendName = "Galileo" });
        TestReferenceData.InstallTimeZoneData();
        // Unspecified kind keeps a plain local wall time. Its offset is taken from the Stockholm
        // zone for that very date, so summer time is honoured.
        var departure = DateTime.SpecifyKind(DateTime.Today.AddDays(30).AddHours(7), DateTimeKind.Unspecified);
        var offset = TimeZoneInfo.FindSystemTimeZoneById("Europe/Stockholm").GetUtcOffset(departure);
        var locator = uapi.Store.Add(new Reservation
        {
            ProviderCode = "1G", Pcc = "7J8J",
            Travelers = [new("SVENSSON", "ANNA"), new("SVENSSON", "ERIK")],
            Segments = [new("SK", "1415", "Y", "ARN", "CPH", new(departure, offset), new(departure.AddHours(1), offset))],
        });

        await using var context = new DataContext();
        var backend = ObjectFabric.Backends.OfType<GalileoBackend>().Single();
        // The booking key is built from the locator the store returned, with no book date.
        var booking = new GdsBooking(true, GdsBooking.EncodeId(locator, null, GdsEnum.Galileo, null));
        var result = await backend.FillBookingAsync(context, booking);

        Assert.True(result.FilledObject != null, result.ErrorMessage);
        var read = (GdsBooking)result.FilledObject;
        Assert.Equal(locator, read.PNR);
        Assert.Equal(uapi.Store.UniversalLocatorOf(locator), read.TravelportId);
        // Passengers are compared sorted, so the order they are read in does not matter.
        Assert.Equal(["SVENSSON/ANNA", "SVENSSON/ERIK"], read.GetPassengers(context).Select(p => p.LastName + "/" + p.FirstName).Order());
        var segment = Assert.Single(read.GetAllFlightSegments(context));
        // The segment must come back with status HK and the same local departure and arrival times
        // that were stored.
        Assert.Equal(("SK", "1415", "ARN", "CPH", "HK", "Y", departure, departure.AddHours(1)),
            (segment.MarketingCarrierCode, segment.FlightNumber, segment.DepartureCode, segment.ArrivalCode, segment.Status,
             segment.ReservationClassCode, segment.DepartureDateTime, segment.ArrivalDateTime));
    }
}
