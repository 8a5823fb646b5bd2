using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.DataFabric;
using Microsoft.AspNetCore.Builder;
using MivoNix.Common;
using Npgsql;
using TelvoniaWebServices;
using Xunit;

namespace EVDEFEN.Travel.Telvonia.Tests;

/// <summary>
/// What the tests share, set up before the first object fabric access (backends load once per
/// process): the test database, the control core (scheme and task processor licences, one Telvonia
/// connection), Telvonia's FLX web services' stand-in, the office STOTV0100 (its Telvonia credentials
/// and office info) and the backends as the programs configure them: TelvoniaBackend ("Telvonia",
/// FLX sessions of GdsEnum.Telvonia) and TelvoniaNdcBackend (NDC sessions of GdsEnum.NDCTelvonia).
/// </summary>
public sealed class TelvoniaFixture : IAsyncLifetime
{
    public WebApplication Telvonia { get; private set; } = null!;
    public PnrStore Store { get; private set; } = null!;
    private WebApplication _core = null!;

    public async Task InitializeAsync()
    {
        (Telvonia, Store) = await StandIn.StartAsync(0, "SUBKEY", "WSUSER", "SECRET");
        _core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.TelvoniaConnection, LicenseTypeEnum.TaskProcessor);
        TestReferenceData.AddPlaces(("STO", 'C', "STO", "Europe/Stockholm"), ("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        AddOffice("STOTV0100", "TV", "STO", "12345675");
        TestDatabase.TestDatabase.SetConfiguration(new TelvoniaBackendConfiguration { Name = "Telvonia", PCC = "STOTV0100", FlxVersion = "1.0", NdcVersion = "17.2", TelvoniaTZ = "Europe/Stockholm" });
        TestDatabase.TestDatabase.SetConfiguration(new TelvoniaNdcBackendConfiguration { Name = "TelvoniaNdc", PCC = "STOTV0100", FlxVersion = "1.0", NdcVersion = "17.2", TelvoniaTZ = "Europe/Stockholm" });
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Telvonia", BackendName = "Telvonia", PersistentCacheBackendName = "Database" });
        TelvoniaSettings.TelvoniaCarrierConnections = [new TelvoniaCarrierConnection { CarrierCode = "TV", BaseUrl = Telvonia.Urls.First() + "/", SubKey = "SUBKEY", AllowJallaNex = true }];
        TestReferenceData.InstallTimeZoneData();
    }

    public async Task DisposeAsync()
    {
        await Telvonia.DisposeAsync();
        await _core.DisposeAsync();
    }

    /// <summary>The office's Telvonia credentials and its office info (home city, IATA number), as the office settings store them.</summary>
    internal static void AddOffice(string pcc, string carrier, string homeCity, string iata)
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

[CollectionDefinition("Telvonia")]
public class TelvoniaCollection : ICollectionFixture<TelvoniaFixture>;
