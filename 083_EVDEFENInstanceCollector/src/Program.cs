/*
 * Parses the command line as one of two verbs, builds a host whose workers depend on which verb
 * was given, and runs it until shutdown. The parsed options object is registered as a singleton
 * for those workers. Exit codes are -50 for a failed parse, 1 if building the host throws, and 0
 * after a normal run.
 */
using Microsoft.Extensions.DependencyInjection;
using CommandLine;
using Microsoft.Extensions.Hosting;
using Serilog;
using Serilog.Events;
using MivoNix.Client;
using EVDEFEN.Guard.Base;
using EVDEFEN.ProcessInit;
using EVDEFEN.Travel.TravelportJsonAir.OAuth;

namespace EVDEFEN.InstanceCollector;

static class Program
{
    public static async Task<int> Main(string[] args)
    {
        TgSerilogRegistrationHelper.StartBootstrapLogging();
        try
        {
            IHost host;
            try
            {
                // Parser.Default writes help or error text itself, so a failed parse only needs to
                // return.
                var res = Parser.Default.ParseArguments<ReadyToGoOptions, OneSchemeOptions>(args);
                if (res.Tag != ParserResultType.Parsed)
                {
                    return -50;
                }
                var parsed = res as Parsed<object>;
                // Only the options type matching the parsed verb survives its cast and the other
                // stays null; this picks the console-log flag and the workers registered below.
                var readyToGoOptions = parsed?.Value as ReadyToGoOptions;
                var schemeOptions = parsed?.Value as OneSchemeOptions;
                host = Host.CreateDefaultBuilder(args)
                    .UseTgInitialization("EVDEFEN.InstanceCollector", readyToGoOptions?.UseConsoleLog ?? schemeOptions?.UseConsoleLog)
                    .UseMivoNixClient(false)
                    .ConfigureServices((_, services) =>
                    {
                        services.UseProcessingProblemDetectors().UseWatchdogs();
                        if (readyToGoOptions is not null)
                        {
                            services.AddSingleton(readyToGoOptions)
                                .AddHostedService<ReadyToGoCollectorWorker>()
                                .AddHostedService<OptimizationBoostWorker>();
                        }
                        if (schemeOptions is not null)
                        {
                            services.AddSingleton(schemeOptions)
                                .AddHostedService<SchemeInstanceCollectorWorker>()
                                .UseTravelportJsonAirSession();
                        }
                    })
                    .Build();
            }
            catch (Exception ex)
            {
                Log.Fatal(ex, "An unhandled exception occured during bootstrapping");
                return 1;
            }
            await host.RunAsync();
            return 0;
        }
        finally
        {
            // Runs on every return path, including the early -50, so buffered log events are
            // written.
            await Log.CloseAndFlushAsync();
        }
    }
}
