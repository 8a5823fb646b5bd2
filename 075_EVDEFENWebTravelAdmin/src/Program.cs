/*
 * Entry point that builds the generic host and runs it. A build failure is logged as fatal through
 * Serilog and ends the process without running. The log is flushed on every exit path. The host
 * combines defaults, the TgInitialization and MivoNixClient extensions, Startup, and an optional
 * local settings file.
 */
using System;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Serilog.Events;
using MivoNix.Client;
using EVDEFEN.ProcessInit;

namespace EVDEFEN.Web.TravelAdmin
{
    public class Program
    {
        public static void Main(string[] args)
        {
            try
            {
                IHost host = null;

                try
                {
                    host = CreateWebHost(args).Build();
                }
                catch (Exception e)
                {
                    Serilog.Log.Fatal(e, "Bootstrap error");
                }

                // A null host means Build threw and the error was already logged, so the process
                // simply returns.
                if (host == null)
                    return;

                host.Run();
            }
            finally
            {
                Serilog.Log.CloseAndFlush();
            }
        }

        public static IHostBuilder CreateWebHost(string[] args)
        {
            // Only the exact value "Development" counts; it enables Verbose console logging, while
            // any other value limits the console to Fatal events.
            var devEnvironment = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT") == "Development";

            var builder = Host.CreateDefaultBuilder(args)
                // Capture errors reading configuration
                .ConfigureWebHostDefaults(config => config.CaptureStartupErrors(true))
                .UseTgInitialization(
                    appName: "EVDEFEN.Web.TravelAdmin",
                    consoleLogEventLevel: devEnvironment ? LogEventLevel.Verbose : LogEventLevel.Fatal)
                .UseMivoNixClient()
                .ConfigureWebHostDefaults(hostBuilder => hostBuilder.UseStartup<Startup>())
                .ConfigureAppConfiguration((_, config) => config.AddJsonFile("appsettings.Local.json", true));

            return builder;
        }
    }
}
