using EVDEFEN.InstanceConfig;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;
using MivoNix.Common;

namespace EVDEFEN.TestDatabase;

/// <summary>
/// The control core server (098) on a free 127.0.0.1 port, its data in a temporary folder, with one
/// licence of each given type (as many as the times it is given); the client's default connection (which DataContext.CoreClient uses)
/// is pointed at it and licensed as the first type, as a program of that type is.
/// </summary>
public static class TestControlCore
{
    public static async Task<WebApplication> StartAsync(params LicenseTypeEnum[] licences)
    {
        var server = MivoNix.Program.BuildApp(
        [
            "--Kestrel:Endpoints:Grpc:Url=http://127.0.0.1:0", "--Kestrel:Endpoints:Grpc:Protocols=Http2",
            "--DiskOptions:BasePath=" + Path.Combine(Path.GetTempPath(), "mivonix-" + Guid.NewGuid().ToString("N")),
            "--DiskOptions:AllowCreateBasePath=true",
            .. licences.Distinct().Select(l => $"--LicenseOptions:{l}:MaximumCount={licences.Count(x => x == l)}"),
        ]);
        await server.StartAsync();
        var client = Host.CreateApplicationBuilder();
        client.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = server.Urls.First());
        client.Services.UseMivoNixClient(new CoreClientOptions { ProcessLicenseType = licences[0] });
        var connection = client.Build().Services.GetRequiredService<CoreConnection>();
        // Only the first connection of a process becomes Default by itself; a later core takes its place here.
        typeof(CoreConnection).GetProperty(nameof(CoreConnection.Default))!.SetValue(null, connection);
        return server;
    }
}
