using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Telvonia.DataFabric;
using MivoNix.Common;
using Npgsql;
using TelvoniaWebServices;
using Xunit;

namespace EVDEFEN.Travel.Telvonia.Tests;

/// <summary>
/// The Telvonia backend, found through the object fabric from its configuration, reads a booking
/// from Telvonia's FLX web services (the stand-in) into the booking: record locator, owning office,
/// passengers and flight segments. The office's credentials and the carrier's connection come from
/// the office settings (OfficeInfoExTelvonia, GdsOfficeInfo) and TelvoniaSettings, as in the programs;
/// the session runs under a licence of the control core, and a second read in the same data context
/// takes the session already open.
/// </summary>
public class BookingReadTests
{
    [Fact]
    public async Task Backend_reads_the_pnr_into_the_booking()
    {
        var (telvonia, store) = await StandIn.StartAsync(0, "SUBKEY", "WSUSER", "SECRET");
        await using var _ = telvonia;
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.TelvoniaConnection);
        TestReferenceData.AddPlaces(("STO", 'C', "STO", "Europe/Stockholm"), ("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        AddOffice("STOTV0100", "TV", "STO", "12345675");
        TestDatabase.TestDatabase.SetConfiguration(new TelvoniaBackendConfiguration { Name = "Telvonia", PCC = "STOTV0100", FlxVersion = "1.0", TelvoniaTZ = "Europe/Stockholm" });
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Telvonia", BackendName = "Telvonia" });
        TelvoniaSettings.TelvoniaCarrierConnections = [new TelvoniaCarrierConnection { CarrierCode = "TV", BaseUrl = telvonia.Urls.First() + "/", SubKey = "SUBKEY", AllowJallaNex = true }];
        TestReferenceData.InstallTimeZoneData();
        var departure = DateTime.Today.AddDays(30).AddHours(7);
        var locator = store.Add(new Pnr
        {
            Pcc = "STOTV0100", CreationAgent = "WSUSER",
            Travelers = [new("SVENSSON", "ANNA"), new("SVENSSON", "ERIK")],
            Flights = [new("TV", "1415", "Y", "ARN", "CPH", departure, departure.AddHours(1), "HK", 2)],
            Phones = [new("81234567", "46", "8")],
        });

        await using var context = new DataContext();
        var backend = ObjectFabric.Backends.OfType<TelvoniaBackend>().Single();
        var booking = new GdsBooking(true, GdsBooking.EncodeId(locator, null, GdsEnum.Telvonia, null));
        var result = await backend.FillBookingAsync(context, booking);

        Assert.True(result.FilledObject != null, result.ErrorMessage);
        var read = (GdsBooking)result.FilledObject;
        Assert.Equal(locator, read.PNR);
        Assert.Equal("STOTV0100", read.HomePCC);
        Assert.Equal(["SVENSSON/ANNA", "SVENSSON/ERIK"], read.GetPassengers(context).Select(p => p.LastName + "/" + p.FirstName).Order());
        var segment = Assert.Single(read.GetAllFlightSegments(context));
        Assert.Equal(("TV", "1415", "ARN", "CPH", "HK", departure, departure.AddHours(1)),
            (segment.MarketingCarrierCode, segment.FlightNumber, segment.DepartureCode, segment.ArrivalCode, segment.Status, segment.DepartureDateTime, segment.ArrivalDateTime));

        // Read again in the same data context: the open Telvonia session is taken again (the control core has one licence).
        var again = await backend.FillBookingAsync(context, new GdsBooking(true, booking.Id));
        Assert.True(again.FilledObject != null, again.ErrorMessage);
    }

    /// <summary>The office's Telvonia credentials and its office info (home city, IATA number), as the office settings store them.</summary>
    private static void AddOffice(string pcc, string carrier, string homeCity, string iata)
    {
        using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        db.Open();
        using var office = new NpgsqlCommand("INSERT INTO OfficeInfoExTelvonia (pcc, CarrierCodePrefixed, \"User\", Password, Agt, AgtPwd, Agent) "
            + "VALUES (@pcc, @carrier, 'WSUSER', 'SECRET', 'AGT', 'AGTPWD', 'AGENT')", db);
        office.Parameters.AddWithValue("pcc", pcc);
        office.Parameters.AddWithValue("carrier", carrier);
        office.ExecuteNonQuery();
        using var info = new NpgsqlCommand("INSERT INTO GdsOfficeInfo (Gds, PCC, HomeCity, AgentIataCode) VALUES (@gds, @pcc, @city, @iata)", db);
        info.Parameters.AddWithValue("gds", GdsEnum.Telvonia.ToString());
        info.Parameters.AddWithValue("pcc", pcc);
        info.Parameters.AddWithValue("city", homeCity);
        info.Parameters.AddWithValue("iata", iata);
        info.ExecuteNonQuery();
    }
}
