using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using MivoNix.GrpcServices;

namespace MivoNix;

/// <summary>
/// The control core server: owners, licenses, named mutexes, job queues and statistics over gRPC
/// (HTTP/2), on the Kestrel endpoints of its settings.
/// </summary>
public static class Program
{
    public static void Main(string[] args) => BuildApp(args).Run();

    /// <summary>
    /// Builds the server from the settings (appsettings.json, environment, command line): the core
    /// services registered by UseMivoNix and the gRPC services on top of them.
    /// </summary>
    public static WebApplication BuildApp(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Services.UseMivoNix(builder.Configuration);
        builder.Services.AddGrpc();

        var app = builder.Build();
        app.MapGrpcService<OwnersGrpcService>();
        app.MapGrpcService<LicensesGrpcService>();
        app.MapGrpcService<MutexesGrpcService>();
        app.MapGrpcService<JobsGrpcService>();
        app.MapGrpcService<StatGrpcService>();
        return app;
    }
}
