using EVDEFEN.InstanceConfig;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;

namespace EVDEFEN.ReportPrograms.Tests;

/// <summary>
/// A host as the programs build theirs (the control core client, default client options, the given
/// hosted services), pointed at the test's control core.
/// </summary>
public static class ProgramHost
{
    public static IHost Build(WebApplication core, Action<IServiceCollection> services)
    {
        var builder = Host.CreateApplicationBuilder();
        builder.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = core.Urls.First());
        builder.Services.UseMivoNixClient(_ => { });
        services(builder.Services);
        return builder.Build();
    }
}
