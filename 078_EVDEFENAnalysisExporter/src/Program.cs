/*
 * Entry point that starts bootstrap logging, parses the command line and builds a generic host
 * that runs the export and maintenance workers. The exit code is 50 when the arguments do not
 * parse, 1 when building the host throws, and 0 after the host has stopped. Logs are flushed on
 * every exit path.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;
using CommandLine;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Npgsql;
using Serilog;
using MivoNix.Client;
using EVDEFEN.ProcessInit;

namespace EVDEFEN.AnalysisExporter;

internal class Program
{
    private static async Task<int> Main(string[] args)
    {
        TgSerilogRegistrationHelper.StartBootstrapLogging();

        try
        {
            IHost host;
            try
            {
                var res = Parser.Default.ParseArguments<CommandLineOptions>(args);
                if (res.Tag != ParserResultType.Parsed)
                {
                    // The parser reports help and version requests as not parsed too, so those
                    // also return 50.
                    return 50;
                }

                var parsed = res as Parsed<CommandLineOptions>;
                var options = parsed?.Value;

                // force npgsql registration
                DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);

                // A missing console level passes null through options?.UseConsoleLog.
                var hostBuilder = Microsoft.Extensions.Hosting.Host.CreateDefaultBuilder(args)
                    .UseTgInitialization("EVDEFEN.AnalysisExporter", options?.UseConsoleLog, false)
                    .UseMivoNixClient(false)
                    .ConfigureServices(
                        (hostContext, services) =>
                        {
                            // Both workers stop the application when their loop ends, so either
                            // one ending also ends the other.
                            services.AddHostedService<AnalysisDataExportWorker>();
                            services.AddHostedService<ClickhouseMaintenanceWorker>();
                        }
                    );

                host = hostBuilder.Build();
            }
            catch (Exception ex)
            {
                Log.Fatal(ex, "An unhandled exception occured during bootstrapping");
                return 1;
            }

            // Exceptions from running the host are not caught here, but the outer finally still
            // flushes the log.
            await host.RunAsync();
            return 0;
        }
        finally
        {
            await Log.CloseAndFlushAsync();
        }
    }
}
