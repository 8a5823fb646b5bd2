using AmadeusWebServices;
using BrivoLio.Configuration;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.Amadeus;
using Microsoft.AspNetCore.Builder;
using MivoNix.Common;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// What the tests of the collection share, set up before the first object fabric access (backends
/// load once per process): the test database, the control core (task and scheme processor licences,
/// one Amadeus connection) and Amadeus Web Services' stand-in, with the Amadeus backend pointed at it.
/// </summary>
public sealed class TravelFixture : IAsyncLifetime
{
    public StandIn Amadeus { get; private set; } = null!;
    private WebApplication _core = null!;

    public async Task InitializeAsync()
    {
        TestDatabase.TestDatabase.Use();
        Amadeus = await StandIn.StartAsync(0, "WSUSER", "SECRET");
        // two Amadeus connections: a sales report document's ticket is read in two contexts at once
        _core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.AmadeusConnection, LicenseTypeEnum.TaskProcessor, LicenseTypeEnum.AmadeusConnection);
        TestReferenceData.AddPlaces(("STO", 'C', "STO", "Europe/Stockholm"), ("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'C', "CPH", "Europe/Copenhagen"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        TestDatabase.TestDatabase.SetConfiguration(new AmadeusBackendConfiguration
        {
            Name = "Amadeus", BaseUrl = Amadeus.Url + "/", WSAP = "1ASIWTESTXX", User = "WSUSER", Password = "SECRET",
            OfficeId = "STOSE2100", OrganizationId = "NMC-SWEDEN",
        });
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Amadeus", BackendName = "Amadeus" });
        TestReferenceData.InstallTimeZoneData();
        // the ticket document export's office: offices are read once per process, so it is stored before the first test
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated, includeinsummaryreport) VALUES ('Amadeus', 'DOC1', 'STO', false, true)");
    }

    public async Task DisposeAsync()
    {
        await Amadeus.DisposeAsync();
        await _core.DisposeAsync();
    }
}

[CollectionDefinition("Travel")]
public class TravelCollection : ICollectionFixture<TravelFixture>;
