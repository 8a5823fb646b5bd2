/*
 * Parses the command line, registers the Npgsql database provider and builds a generic host that
 * carries initialization, the client, the problem detectors, the watchdogs and the dispatcher's
 * background workers, then runs it until shutdown. Main returns 50 when parsing fails, 1 when
 * building the host throws, and 0 once the running host returns. Log flushing in the finally
 * covers every one of these exits.
 */
using System.Data.Common;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Primitives;
using Npgsql;
using Serilog;
using Serilog.Core;
using CommandLine;
using MivoNix.Client;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using BrivoLio;
using BrivoLio.Models;
using BrivoLio.Settings;
using BrivoLio.ValueContentProviders;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Metrics.TaskDispatcher;
using EVDEFEN.ProcessInit;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;

namespace EVDEFEN.TasksDispatcher;

public class Program
{
    public static async Task<int> Main(string[] args)
    {
        // Runs before parsing and host building, so the fatal log in the catch below has bootstrap
        // logging to write to.
        TgSerilogRegistrationHelper.StartBootstrapLogging();
        try
        {
            IHost host;
            try
            {
                var res = Parser.Default.ParseArguments<CommandLineOptions>(args);
                // Any result other than Parsed, including help or version requests, returns 50
                // without building a host.
                if (res.Tag != ParserResultType.Parsed)
                {
                    return 50;
                }

                var parsed = res as Parsed<CommandLineOptions>;
                var options = parsed?.Value;
                // Registered under the invariant name "Npgsql" before the host is built, so
                // DbProviderFactories lookups by that name work from startup on.
                DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);

                var hostBuilder =
                    Microsoft.Extensions.Hosting.Host
                        .CreateDefaultBuilder(args) // Contains AddCommandLine and AddAppsettingsFile
                        .UseTgInitialization("EVDEFEN.TasksDispatcher", options?.UseConsoleLog)
                        .UseMivoNixClient()
                        .ConfigureServices((_, services) =>
                        {
                            services
                                .UseProcessingProblemDetectors()
                                .UseWatchdogs();
                            services.AddHostedService<TasksQueueCollectorWorker>();
                            services.AddHostedService<TaskInstanceProcessorStarterWorker>();
                            services.AddHostedService<AutoRunTaskWorker>();
                            services.AddHostedService<CommonServiceTaskWorker>();
                            // Both static flags are read once at build time, so AnalysisDataWorker
                            // is added only when both are true then.
                            if (AnalysisDataExportSettings.AnalysisDataExportEnabled && AnalysisDataExportSettings.EventExportEnabled)
                                services.AddHostedService<AnalysisDataWorker>();
                        });
                // Building sits inside the inner try, so configuration or DI failures return 1,
                // while exceptions from RunAsync leave Main after the finally flushes logs.
                host = hostBuilder.Build();
            }
            catch (Exception ex)
            {
                Serilog.Log.Fatal(ex, "An unhandled exception occured during bootstrapping");
                return 1;
            }
            await host.RunAsync();
            return 0;
        }
        finally
        {
            // Reached on all paths, including the early returns of 50 and 1.
            await Serilog.Log.CloseAndFlushAsync();
        }
    }
}
