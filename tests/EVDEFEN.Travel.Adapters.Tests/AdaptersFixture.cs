using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using BrivoLio.Configuration;
using EVDEFEN.InstanceConfig;
using EVDEFEN.Travel.Fenneren;
using EVDEFEN.Travel.Ixtarel;
using EVDEFEN.Travel.Sherpa.Configuration;
using FennerenWebServices;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;
using SherpaRequirementsApi;
using Xunit;

namespace EVDEFEN.Travel.Adapters.Tests;

/// <summary>
/// The test database and the adapters' stand-ins, started once for the tests of this project,
/// with every adapter's configuration stored before the first ObjectFabric access (backends load
/// once per process). The control core server (MivoNix) runs in-process too, granting one scheme
/// processor licence and one Ixtarel connection licence; the first client connection made here
/// becomes CoreConnection.Default, so data contexts get their core client (licensed as a scheme
/// processor: GDS session licences, locks) as in the programs.
/// </summary>
public sealed class AdaptersFixture : IAsyncLifetime
{
    public const string SherpaKey = "SHERPA-TEST-KEY";
    public const string IxtarelPcc = "IXT1";
    public static readonly Account FennerenAccount = new(4711, "WSUSER", "FENNEREN-SECRET");

    public string ConnectionString { get; private set; } = "";
    public SherpaServer Sherpa { get; private set; } = null!;
    public FennerenServer Fenneren { get; private set; } = null!;
    private readonly string _coreDataPath = Path.Combine(Path.GetTempPath(), "adapters-core-" + Guid.NewGuid().ToString("N"));
    private WebApplication? _core;
    private IHost? _coreClientHost;

    public async Task InitializeAsync()
    {
        ConnectionString = TestDatabase.TestDatabase.Use();
        await StartCoreAsync();
        Sherpa = await SherpaServer.StartAsync(0, SherpaKey);
        TestDatabase.TestDatabase.SetConfiguration(new SherpaConfiguration
        {
            BaseUrl = Sherpa.BaseUrl.ToString(), ApiKey = SherpaKey,
        });
        // Ixtarel calls no outside system: its bookings are the ones stored here.
        TestDatabase.TestDatabase.SetConfiguration(new IxtarelBackendConfiguration { Name = "Ixtarel", PCC = IxtarelPcc });
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Ixtarel", BackendName = "Ixtarel", PersistentCacheBackendName = "Database" });

        // Fenneren's service is https only: its stand-in's self-signed certificate is trusted
        // (current user's root store, which .NET's chain building reads) while the tests run.
        Fenneren = await FennerenServer.StartAsync(0);
        Fenneren.Store.Add(FennerenAccount);
        using (var roots = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
        {
            roots.Open(OpenFlags.ReadWrite);
            roots.Add(Fenneren.Certificate);
        }
        TestDatabase.TestDatabase.SetConfiguration(new FennerenConnectorConfiguration
        {
            Host = Fenneren.Url.ToString(), Host2 = FennerenAccount.SystemId, UserName = FennerenAccount.Username, Password = FennerenAccount.Password,
        });
    }

    public async Task DisposeAsync()
    {
        await Sherpa.DisposeAsync();
        using (var roots = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
        {
            roots.Open(OpenFlags.ReadWrite);
            roots.Remove(Fenneren.Certificate);
        }
        await Fenneren.DisposeAsync();
        _coreClientHost?.Dispose();
        if (_core != null)
        {
            await _core.StopAsync();
            await _core.DisposeAsync();
        }
        try { Directory.Delete(_coreDataPath, true); } catch (IOException) { }
    }

    private async Task StartCoreAsync()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
        listener.Stop();
        _core = MivoNix.Program.BuildApp(
        [
            $"--Kestrel:Endpoints:Grpc:Url={url}",
            "--Kestrel:Endpoints:Grpc:Protocols=Http2",
            $"--DiskOptions:BasePath={_coreDataPath}",
            "--DiskOptions:AllowCreateBasePath=true",
            "--LicenseOptions:SchemeProcessor:MaximumCount=1", "--LicenseOptions:IxtarelConnection:MaximumCount=1",
            "--Logging:LogLevel:Default=Warning",
        ]);
        await _core.StartAsync();

        var builder = Host.CreateApplicationBuilder();
        builder.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = url);
        builder.Services.UseMivoNixClient(new CoreClientOptions { ProcessLicenseType = MivoNix.Common.LicenseTypeEnum.SchemeProcessor });
        _coreClientHost = builder.Build();
        _coreClientHost.Services.GetRequiredService<CoreConnection>();
    }
}

[CollectionDefinition(Name)]
public sealed class AdaptersCollection : ICollectionFixture<AdaptersFixture>
{
    public const string Name = "Adapters";
}
