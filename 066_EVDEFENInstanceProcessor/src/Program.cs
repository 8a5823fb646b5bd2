/*
 * Entry point. It parses either the daemon or the instance verb, builds a generic host with
 * logging, client, watchdog and session services plus the worker for that verb, and runs the host
 * until it is stopped. The exit code is 50 when parsing does not succeed, 1 when building the host
 * throws, and 0 after the host stops normally. Logs are flushed in every case.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CommandLine;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Serilog;
using MivoNix.Client;
using EVDEFEN.Guard.Base;
using EVDEFEN.ProcessInit;
using EVDEFEN.Travel.TravelportJsonAir.OAuth;

namespace EVDEFEN.InstanceProcessor
{
	internal static class Program
	{
        public static async Task<int> Main(string[] args)
        {
            TgSerilogRegistrationHelper.StartBootstrapLogging();
            try
            {
                IHost host;
                try
                {
                    var res = Parser.Default.ParseArguments<DaemonOptions, OneInstanceOptions>(args);
                    // Requests for --help or --version also produce a NotParsed result, so they
                    // exit with 50.
                    if (res.Tag != ParserResultType.Parsed)
                    {
	                    return 50;
                    }

                    // ParseArguments with two verb types returns a ParserResult of object, so this
                    // cast holds. At most one of oneInst and daemon ends up non-null.
                    var parsed = res as Parsed<object>;
                    var oneInst = parsed?.Value as OneInstanceOptions;
                    var daemon = parsed?.Value as DaemonOptions;
                    // The console log level comes from whichever verb was parsed.
                    var hostBuilder = Host.CreateDefaultBuilder(args)
                        .UseTgInitialization("EVDEFEN.InstanceProcessor", oneInst?.UseConsoleLog ?? daemon?.UseConsoleLog)
                        .UseMivoNixClient(false)
                        .ConfigureServices((_, services) =>
                        {
                            services.UseProcessingProblemDetectors()
                                .UseWatchdogs();
                            
                            if (oneInst != null)
                            {
                                services.AddSingleton(oneInst);
                                services.AddHostedService<ProcessOneSchemeInstanceWorker>();
                            }

                            if (daemon != null)
                            {
                                services.AddSingleton(daemon);
                                services.AddHostedService<SchemeInstanceProcessorWorker>();
                            }
                            
                            services.UseTravelportJsonAirSession();
                        });
                    host = hostBuilder.Build();
                    System.Threading.ThreadPool.SetMinThreads(32, 32);
                }
                catch (Exception e)
                {
                    Log.Fatal(e, "An unhandled exception occured during bootstrapping");
                    return 1;
                }
                // Exceptions thrown while the host runs are not caught by the bootstrap catch
                // above. They propagate to the caller after the finally block flushes the log.
                await host.RunAsync();
                return 0;
            }
            finally
            {
                await Log.CloseAndFlushAsync();
            }
        }
	}
}
