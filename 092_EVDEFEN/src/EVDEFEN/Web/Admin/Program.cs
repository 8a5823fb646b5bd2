/*
 * Builds and runs the admin web host, with startup failures logged instead of thrown. Main calls
 * CreateWebHost, which chains the default host setup, UseTgInitialization (given a log level
 * chosen by environment), UseMivoNixClient, UseWebLogBase, the Startup class, an optional local
 * settings file and the Travelport JSON Air session services. Main runs the host only if Build
 * succeeded, and always flushes the Serilog log on exit.
 */
using System;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Serilog;
using Serilog.Events;
using MivoNix.Client;
using EVDEFEN.ProcessInit;
using EVDEFEN.Travel.TravelportJsonAir.OAuth;
using WebLog.Archived.DependencyInjection;

namespace EVDEFEN.Web.Admin
{
    public class Program
    {
        public static void Main(string[] args)
        {
            try
            {
                // Starting at null means a failed Build leaves nothing to run, so the
                // null-conditional Run below is skipped and Main falls through to the finally
                // block.
                IHost host = null;
                try
                {
                    host = CreateWebHost(args).Build();
                }
                catch (Exception e)
                {
                    Log.Fatal(e, "Bootstrap error");
                }

                host?.Run();
            }
            finally
            {
                // Flushing here writes out buffered events, including the Fatal bootstrap entry,
                // whether Run returns or throws.
                Log.CloseAndFlush();
            }
        }

        public static IHostBuilder CreateWebHost(string[] args)
        {
            var builder = Host.CreateDefaultBuilder(args);

            bool isDevelopment = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT") == Environments.Development;
            // Only an exact "Development" value selects Verbose; any other value, or an unset
            // variable, gives Fatal.
            var logEventLevel = isDevelopment ? LogEventLevel.Verbose : LogEventLevel.Fatal;

        return builder
                .ConfigureWebHostDefaults(hostBuilder => hostBuilder.CaptureStartupErrors(true))
                .UseTgInitialization("EVDEFEN.Web.Admin", logEventLevel, false)
                .UseMivoNixClient(true)
                .UseWebLogBase()
                .ConfigureWebHostDefaults(hostBuilder => hostBuilder.UseStartup<Startup>())
                .ConfigureAppConfiguration(config =>
                {
                    // A missing file is skipped. Because it is added after the default sources,
                    // its keys override matching ones from them.
                    config.AddJsonFile("appsettings.Local.json", optional: true);
                })
                .ConfigureServices((_, services) => 
                {
                    services.UseTravelportJsonAirSession();
                });
        }

    }
}
