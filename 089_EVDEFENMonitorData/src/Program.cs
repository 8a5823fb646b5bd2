/*
 * Configures the host from a required JSON file beside the executable, environment variables and
 * command-line arguments. It registers the settings binding and client services, adds Worker as
 * the hosted service, and runs until Worker stops the application.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Serilog.Debugging;
using MivoNix.Client;
using EVDEFEN.InstanceConfig;

namespace EVDEFEN.MonitorData;

internal class Program
{
    private static async Task Main(string[] args)
    {
        // Makes "--instance x" set the TG_INSTANCE configuration key.
        var switchMappings = new Dictionary<string, string>() { { "--instance", "TG_INSTANCE" } };

        SelfLog.Enable(Console.Error.WriteLine);

        var hostBuilder = Host.CreateDefaultBuilder(args)
            .ConfigureAppConfiguration((context, configurationBuilder) =>
            {
                // Later sources win, so a command-line argument overrides the same key from
                // environment variables or the JSON file.
                configurationBuilder
                    .SetBasePath(Path.Combine(AppContext.BaseDirectory))
                    .AddJsonFile($"EVDEFEN.MonitorData.json", optional: false, reloadOnChange: false)
                    .AddEnvironmentVariables()
                    .AddCommandLine(args, switchMappings);
            })
            .UseTgInstanceFile(false)
            .ConfigureServices((context, services) =>
            {
                services.AddOptions();
                services.AddOptions<BaseSettings>().Bind(context.Configuration.GetSection("BaseSettings"));
                services.UseMivoNixClient(context.Configuration, "CoreClient");

                services.AddHostedService<Worker>();
            });
        var host = hostBuilder.Build();
        await host.RunAsync();
    }
}
