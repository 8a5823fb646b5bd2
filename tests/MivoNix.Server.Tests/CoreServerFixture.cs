using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;
using EVDEFEN.InstanceConfig;
using Xunit;

namespace MivoNix.Server.Tests;

/// <summary>
/// The control core server started in-process with Kestrel on a free 127.0.0.1 port (HTTP/2
/// without TLS, as in production), with one SchemeProcessor licence and its data in a temporary
/// folder; and the client library's CoreConnection pointed at it.
/// </summary>
public sealed class CoreServerFixture : IAsyncLifetime
{
    private readonly string _dataPath = Path.Combine(Path.GetTempPath(), "mivonix-tests-" + Guid.NewGuid().ToString("N"));
    private WebApplication? _server;
    private IHost? _clientHost;

    public CoreConnection Connection { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        var url = $"http://127.0.0.1:{GetFreePort()}";
        _server = Program.BuildApp(
        [
            $"--Kestrel:Endpoints:Grpc:Url={url}",
            "--Kestrel:Endpoints:Grpc:Protocols=Http2",
            $"--DiskOptions:BasePath={_dataPath}",
            "--DiskOptions:AllowCreateBasePath=true",
            "--LicenseOptions:SchemeProcessor:MaximumCount=1",
            "--Logging:LogLevel:Default=Warning",
        ]);
        await _server.StartAsync();

        var builder = Host.CreateApplicationBuilder();
        builder.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = url);
        builder.Services.UseMivoNixClient(new CoreClientOptions());
        _clientHost = builder.Build();
        Connection = _clientHost.Services.GetRequiredService<CoreConnection>();
    }

    /// <summary>
    /// A connected client of the given type; disposing it unregisters it.
    /// </summary>
    public async Task<CoreClient> ConnectAsync(MivoNix.Common.OwnerTypeEnum type, string alias)
    {
        var client = Connection.CreateCoreClient(true);
        await client.ConnectAsync(type, null, alias);
        return client;
    }

    public async Task DisposeAsync()
    {
        _clientHost?.Dispose();
        if (_server != null)
        {
            await _server.StopAsync();
            await _server.DisposeAsync();
        }
        try { Directory.Delete(_dataPath, true); } catch (IOException) { }
    }

    private static int GetFreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }
}
