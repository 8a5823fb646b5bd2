/*
 * Entry point that parses one of three verbs, daemon, instance or maintenance, and builds a host
 * whose hosted services depend on the verb. Bootstrap logging starts first and is flushed on every
 * return. The parsed options object is registered as CommonOptions and also as its own type, so
 * workers can take either. DeliveryProcessor, MaintenanceProcessor and ProcessOneReportWorker each
 * stop the host when they finish, so the chosen verb decides how long the process lives.
 */
using System;
using System.Threading.Tasks;
using CommandLine;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MivoNix.Client;
using EVDEFEN.Guard.Base;
using EVDEFEN.ProcessInit;
using Serilog;
using Serilog.Events;

namespace EVDEFEN.ReportBuilder;

internal class Program
{
    public static async Task<int> Main(string[] args)
    {
        TgSerilogRegistrationHelper.StartBootstrapLogging();
        try
        {
            IHost host;
            try
            {
                ParserResult<object> res = Parser.Default.ParseArguments<DaemonOptions,OneInstanceOptions,MaintenanceOptions>(args);
                // Parse errors and help or version requests all end here with exit code -50,
                // without building a host.
                if (res.Tag != ParserResultType.Parsed)
                {
                    return -50;
                }

                Parsed<object>? parsed = res as Parsed<object>;

                // Exactly one verb type is parsed, and all three derive from CommonOptions. So
                // commonOptions is set whenever parsing succeeded, and exactly one of the other
                // three casts is non-null.
                var commonOptions = parsed?.Value as CommonOptions;
                var oneOptions = parsed?.Value as OneInstanceOptions;
                var daemonOptions = parsed?.Value as DaemonOptions;
                var maintenanceOptions = parsed?.Value as MaintenanceOptions;
        
                IHostBuilder hostBuilder = Host.CreateDefaultBuilder(args)
                    .UseTgInitialization(null, commonOptions?.UseConsoleLog, false)
                    .UseMivoNixClient()
                    .ConfigureServices((_,services) =>
                    {
                        // common
                        services.UseProcessingProblemDetectors();
                        services.UseWatchdogs();
                        if (commonOptions != null)
                        {
                            // AddSingleton infers the service type from the variable, so this
                            // registers the instance as CommonOptions, the type that
                            // MaintenanceProcessor asks for.
                            services.AddSingleton(commonOptions);
                        }

                        if (daemonOptions != null)
                        {
                            services.AddSingleton(daemonOptions);
                            // Daemon mode runs five hosted services in one host; the
                            // MaintenanceProcessor here sees DaemonOptions, so it keeps looping.
                            services.AddHostedService<ReportsQueueCollectorWorker>();
                            services.AddHostedService<ReportInstanceProcessorStarter>();
                            services.AddHostedService<ScheduledReportCollectorWorker>();
                            services.AddHostedService<DeliveryProcessor>();
                            services.AddHostedService<MaintenanceProcessor>();
                        }

                        if (oneOptions != null)
                        {
                            services.AddSingleton(oneOptions);
                            services.AddHostedService<ProcessOneReportWorker>();
                        }

                        if (maintenanceOptions != null)
                        {
                            services.AddSingleton(maintenanceOptions);
                            // Here the same processor runs alone; because it sees
                            // MaintenanceOptions, it does one pass and then stops the host, so the
                            // process exits.
                            services.AddHostedService<MaintenanceProcessor>();
                        }

                    });
                host = hostBuilder.Build();
            }
            catch (Exception ex)
            {
                Log.Fatal(ex, "An unhandled exception occured during bootstrapping");
                // Failures while parsing or building the host are logged as fatal and give exit
                // code 1; the outer finally still flushes the log.
                return 1;
            }
            await host.RunAsync();
            // Returns 0 once RunAsync completes, however the workers ended, because their errors
            // are logged inside the workers themselves.
            return 0;
        }
        finally
        {
            await Log.CloseAndFlushAsync();
        }
    }
}

public abstract class CommonOptions
{
    [Option( 'c',"console",Default = null,HelpText="Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose")]
    public LogEventLevel? UseConsoleLog { get; set; }

   /// <summary>
   /// Defaults to 60000 ms; ProcessOneReportWorker passes this value to report processing as the
   /// wait timeout.
   /// </summary>
   [Option("timeout",Default = 60000,HelpText="Maximum waiting time for availability of resources for processing (milliseconds). Default: 60000 (1 minute).")]
    public int WaitTimeoutMilliseconds { get; set; }
}

[Verb("daemon",false,HelpText="Process instance queue as standalone daemon.")]
public class DaemonOptions : CommonOptions
{
}

[Verb("maintenance", false, HelpText = "Process Maintenance.")]
public class MaintenanceOptions : CommonOptions
{
}

[Verb("instance",false,HelpText="Process one scheme instance and exit.")]
public class OneInstanceOptions : CommonOptions
{
    /// <summary>
    /// A required positional argument; a value that does not parse as a GUID makes parsing fail,
    /// and Main then returns -50.
    /// </summary>
    [Value(0,Required=true,HelpText="Report instance GUID.", MetaName = "instance_guid")]
    public Guid InstanceId { get; set; }

    /// <summary>
    /// Passed unchanged to ProcessReportAsync as the forced-start flag.
    /// </summary>
    [Option('f', "forced",Default=false,HelpText="Force processing of the instance")]
    public bool ForcedStart { get; set; }
}
