using AmadeusWebServices;
using BelbeRix;
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.Guard.Base;
using EVDEFEN.InstanceConfig;
using EVDEFEN.Processor.WF;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Amadeus;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.WF;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;
using MivoNix.Common;
using Newtonsoft.Json.Linq;
using Npgsql;
using webservices.amadeus;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVDEFEN.InstancePrograms.Tests;

/// <summary>
/// The test database, the control core (the collectors', processor's, booster's and two Amadeus
/// licences) and Amadeus Web Services' stand-in with the Amadeus backend pointed at it; a scheme of
/// the GDS type whose database source lists bookings made in the stand-in, and whose QC step checks
/// their remarks; the programs' hosts built as their Programs build them.
/// </summary>
public sealed class ProgramsFixture : IAsyncLifetime
{
    public StandIn Amadeus { get; private set; } = null!;
    public WebApplication Core { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        TestDatabase.TestDatabase.Use();
        Amadeus = await StandIn.StartAsync(0, "WSUSER", "SECRET");
        Core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.SchemeInstanceCollector, LicenseTypeEnum.ReadyToGoCollector,
            LicenseTypeEnum.GlobalOptimizationBooster, LicenseTypeEnum.AmadeusConnection, LicenseTypeEnum.AmadeusConnection);
        TestReferenceData.AddPlaces(("STO", 'C', "STO", "Europe/Stockholm"), ("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'C', "CPH", "Europe/Copenhagen"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        TestDatabase.TestDatabase.SetConfiguration(new AmadeusBackendConfiguration
        {
            Name = "Amadeus", BaseUrl = Amadeus.Url + "/", WSAP = "1ASIWTESTXX", User = "WSUSER", Password = "SECRET",
            OfficeId = "STOSE2100", OrganizationId = "NMC-SWEDEN",
        });
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Amadeus", BackendName = "Amadeus" });
        TestReferenceData.InstallTimeZoneData();
        // processing writes to the bookings (the setting's default is a dry run)
        BrivoLio.Settings.AmadeusSettings.GdsDryRunAmadeus = false;
        Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
    }

    public async Task DisposeAsync()
    {
        await Amadeus.DisposeAsync();
        await Core.DisposeAsync();
    }

    /// <summary>A program's host as its Program builds it (guard client, control core client, the verb's options and workers).</summary>
    public IHost Host(object options, Action<IServiceCollection> workers)
    {
        var builder = Microsoft.Extensions.Hosting.Host.CreateApplicationBuilder();
        builder.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = Core.Urls.First());
        builder.Services.UseMivoNixClient(new CoreClientOptions());
        builder.Services.UseProcessingProblemDetectors().UseWatchdogs();
        builder.Services.AddSingleton(options.GetType(), options);
        workers(builder.Services);
        return builder.Build();
    }

    /// <summary>Runs the host until its worker stops it.</summary>
    public static async Task RunAsync(IHost host, int seconds = 120)
    {
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(seconds));
        await host.RunAsync(cts.Token);
        Assert.False(cts.IsCancellationRequested, "the program did not stop by itself");
    }

    /// <summary>
    /// An enabled scheme of the GDS type: a database source listing the locators, the start step, a QC step
    /// checking the "ORDER" remark and the finish.
    /// </summary>
    public Guid CreateScheme(string name, params string[] locators)
    {
        var id = Guid.NewGuid();
        var start = new GdsSimpleStartStep
        {
            CandidateSelectors = [new DBCandidateSelector
            {
                ConnectionName = EVDEFEN.Configuration.Manager.ApplicationServicesConnectionStringName,
                SelectSQL = "SELECT unnest(ARRAY['" + string.Join("','", locators) + "'])", UseIntermediateRecords = false,
            }],
        };
        var qc = new QualityControlGdsStep { Rules = { ["ORDER"] = @"ORDER \d+" } };
        // the steps' ids and links (start to QC, both QC exits to the finish), as the scheme editor stores them
        var steps = JArray.Parse(JsonHelper.ObjectToJson(new List<Step> { start, qc, new GdsFinishStep() }, JsonHelper.CompactSerializerSettings));
        var (qcId, finishId) = (Guid.NewGuid(), Guid.NewGuid());
        (steps[0]["id"], steps[1]["id"], steps[2]["id"]) = (Guid.NewGuid(), qcId, finishId);
        (steps[0]["exits"]![0]!["nextStep"], steps[1]["exits"]![0]!["nextStep"], steps[1]["exits"]![1]!["nextStep"]) = (qcId, finishId, finishId);
        var type = new GdsOptimizationSchemeType { GdsType = GdsEnum.Amadeus, OperationalPcc = "STOSE2100" };
        Sql("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, enabled, schemetype, schemetypedata, stages, queuepriority) "
            + "VALUES ($1, 1, $2, false, now(), false, 2, now(), now(), $3, $4, $5, $6)",
            id, name, type.Name, JsonHelper.ObjectToJson(type, JsonHelper.CompactSerializerSettings),
            steps.ToString(Newtonsoft.Json.Formatting.None), (int)JobPriorityEnum.Normal);
        return id;
    }

    /// <summary>One name, one SK flight, a ticketing arrangement, the remark and received-from, ended (ET).</summary>
    public string CreatePnr(string remark)
    {
        var reply = Amadeus.Store.AddMultiElements(new SessionContext { Office = "STOSE2100", Agent = "WSUSER" }, new PNR_AddMultiElements6
        {
            pnrActions = ["10"],
            travellerInfo = [new() { passengerData = [new() { travellerInformation = new() { traveller = new() { surname = "SVENSSON" }, passenger = [new() { firstName = "ANNA", type = "ADT" }] } }] }],
            originDestinationDetails = [new() { itineraryInfo = [new()
            {
                elementManagementItinerary = new() { segmentName = "AIR" },
                airAuxItinerary = new()
                {
                    ixteLixoduct = new()
                    {
                        product = new() { depDate = DateTime.UtcNow.AddDays(30).ToString("ddMMyy"), depTime = "0705" },
                        boardpointDetail = new() { cityCode = "ARN" }, offpointDetail = new() { cityCode = "CPH" },
                        company = new() { identification = "SK" },
                        productDetails = new() { identification = "1415", classOfService = "Y" },
                    },
                    relatedProduct = new() { quantity = "1", status = ["NN"] },
                },
            }] }],
            dataElementsMaster = new()
            {
                dataElementsIndiv =
                [
                    new() { elementManagementData = new() { segmentName = "TK" }, ticketElement = new() { ticket = new() { indicator = "OK" } } },
                    new() { elementManagementData = new() { segmentName = "RM" }, miscellaneousRemark = new() { remarks = new() { type = "RM", freetext = remark } } },
                    new() { elementManagementData = new() { segmentName = "RF" }, freetextData = new() { longFreetext = "TEST" } },
                ]
            },
        });
        return reply.pnrHeader![0].reservationInfo[0].controlNumber;
    }

    /// <summary>A scheme instance for the booking, as the collector creates it, due now.</summary>
    public static async Task<SchemeInstance> CreateInstanceAsync(Guid schemeId, string locator, string? bookingId = null)
    {
        await using var context = new DataContext();
        var scheme = (await Scheme.GetLaunchedAsync(schemeId, context, CancellationToken.None))!;
        var instance = new SchemeInstance(scheme, typeof(GdsBooking), bookingId ?? GdsBooking.EncodeId(locator, null, GdsEnum.Amadeus, null), TimeSpan.Zero, false);
        await instance.SaveAsync(context, true, CancellationToken.None);
        return instance;
    }

    /// <summary>The remarks the booking holds in the stand-in.</summary>
    public string[] Remarks(string locator) => Amadeus.Store.Get(locator)!.Elements.Select(e => e.Text ?? "").ToArray();

    /// <summary>Runs the SQL with $1, $2 ... bound to the values; gives the first column of the first row.</summary>
    public static object? Sql(string sql, params object?[] values)
    {
        using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        db.Open();
        using var cmd = new NpgsqlCommand(sql, db);
        foreach (var v in values) cmd.Parameters.Add(new NpgsqlParameter { Value = v ?? DBNull.Value });
        return cmd.ExecuteScalar();
    }
}

[CollectionDefinition("Programs")]
public class ProgramsCollection : ICollectionFixture<ProgramsFixture>;
