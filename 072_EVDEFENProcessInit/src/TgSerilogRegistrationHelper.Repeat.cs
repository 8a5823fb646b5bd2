/*
 * Configures Serilog for a .NET generic host in two stages. The first is a console-only bootstrap
 * logger that can be used before the host exists. The second is a host-wide logger whose enrichers
 * and sinks are built in code and then extended from configuration and DI services. UseTgLogging
 * also hooks the process-wide unhandled-exception and exit events, and it starts a SerilogTracing
 * activity listener that writes sampled activities and ASP.NET Core request spans to the shared
 * logger. The listener handle is kept in a static field so the exit handler can dispose it.
 * StartBootstrapLogging is meant to run first, and the UseSerilog callback later reconfigures that
 * bootstrap logger when the host builds.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Hosting.Systemd;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;
using Serilog.Extensions.Hosting;
using Serilog.Settings.Configuration;
using SerilogTracing;
using SerilogTracing.Instrumentation.AspNetCore;
using EVDEFEN.Configuration;
using BelbeRix;

namespace EVDEFEN.ProcessInit
{
    public static class TgSerilogRegistrationHelper
    {
        /// <summary>
        /// Listener handle returned by TraceToSharedLogger. It is set by UseTgLogging and disposed
        /// on process exit, and it stays null until UseTgLogging runs, which is why the dispose is
        /// null-conditional.
        /// </summary>
        private static IDisposable _activityListnerHandler;


        public static void StartBootstrapLogging()
        {
            // SelfLog sends Serilog's own internal errors, such as a failing sink, to stderr so
            // they are not lost silently.
            Serilog.Debugging.SelfLog.Enable (msg => Console.Error.WriteLine(msg));
            // CreateBootstrapLogger yields a reloadable logger, so code can log to the console at
            // Information and above before the host is built. The UseSerilog callback in
            // UseTgLogging later reconfigures this same logger.
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Information()
                .Enrich.FromLogContext()
                .WriteTo.Console()
                .CreateBootstrapLogger();
        }

        public static IHostBuilder UseTgLogging(this IHostBuilder builder, LogEventLevel? consoleLogEventLevel = null)
        {
            Serilog.Debugging.SelfLog.Enable (msg => Console.Error.WriteLine(msg));

            // LoggerHelper.OnLevelSwitchCreated is handed each level switch that
            // ReadFrom.Configuration creates from configuration.
            var configurationReaderOptions = new ConfigurationReaderOptions
            {
                OnLevelSwitchCreated = LoggerHelper.OnLevelSwitchCreated
            };

            builder.UseSerilog((context,serviceProvider, loggerConfiguration) =>
                {
                    // The dynamic property values are passed as lambdas rather than captured
                    // values. This means TraceIdentifier, the CallDataContext ids and the thread
                    // principal's name are read when the enricher invokes them, not once at
                    // startup.
                    loggerConfiguration
                        .Enrich.FromLogContext()
                        .Enrich.WithSpanTiming()
                        .Enrich.WithProcessId()
                        .Enrich.WithThreadId()
                        .Enrich.WithMachineName()
                        .Enrich.WithDynamicProperty("TraceIdentifier", () => TgExecutionContext.TraceIdentifier)
                        .Enrich.WithDynamicProperty("DataContextId", () => CallDataContext.ContextId)
                        .Enrich.WithDynamicProperty("GdsSession", () => CallDataContext.GdsSessionId)
                        .Enrich.WithDynamicProperty("GdsSessionAAA", () => CallDataContext.GdsSessionAAA)
                        .Enrich.WithDynamicProperty("Identity", () => Thread.CurrentPrincipal?.Identity?.Name)
                        .Enrich.WithProperty ("Application", DiagnosticHelper.AppName)
                        ;

                    // An explicit level adds a colored console sink at that minimum. Without one,
                    // a console sink is added only under systemd and only for Fatal events, so any
                    // other console output must come from configuration.
                    if (consoleLogEventLevel.HasValue)
                    {
                        loggerConfiguration.WriteTo.Console(consoleLogEventLevel.Value, 
                            outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3} {SourceContext}] [{DataContextId}] {Message:lj}{NewLine}{Exception}",
                            theme:Serilog.Sinks.SystemConsole.Themes.AnsiConsoleTheme.Sixteen);
                    }
                    else
                    {
                        // some log are formatted to the console automagically when running as systemd unit
                        if (SystemdHelpers.IsSystemdService()){
                            loggerConfiguration.WriteTo.Console(LogEventLevel.Fatal, 
                                outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3} {SourceContext}] [{DataContextId}] {Message:lj}{NewLine}{Exception}");
                        }
                    }

                    const string debugTemplate = "[{Timestamp:HH:mm:ss} {Level:u3} {SourceContext}] [{DataContextId}] {Message:lj}{NewLine}{Exception}";
                    // The debug sink is added only if a debugger is already attached when the
                    // logger is configured; attaching one later adds nothing.
                    if (Debugger.IsAttached)
                    {
                        loggerConfiguration.WriteTo.Debug(outputTemplate: debugTemplate);
                    }


                    // Configuration and DI-registered settings are applied last. No minimum level
                    // is set in code, so the level comes from configuration (Serilog defaults to
                    // Information). Sinks read from configuration are added alongside the console
                    // and debug sinks above.
                    loggerConfiguration
                        .ReadFrom.Configuration(context.Configuration, configurationReaderOptions)
                        .ReadFrom.Services(serviceProvider);

                }
            );
            
            // These handlers are registered outside the UseSerilog callback, so they cover the
            // whole process and are attached once per UseTgLogging call.
            AppDomain.CurrentDomain.UnhandledException +=  CurrentDomainOnUnhandledException;
            AppDomain.CurrentDomain.ProcessExit +=  CurrentDomainOnProcessExit;

            // Activities whose source name equals the literal in the sampler are not sampled, and
            // every other source is recorded with all data. Default instrumentation is turned off,
            // ASP.NET Core request instrumentation is added explicitly, and spans go through the
            // shared static Log.Logger.
            _activityListnerHandler = new ActivityListenerConfiguration()
                .Sample.Using((ref ActivityCreationOptions<ActivityContext> options) => options.Source.Name == "" ? // Activity source 
                    ActivitySamplingResult.None: ActivitySamplingResult.AllDataAndRecorded)
                .Instrument.WithDefaultInstrumentation(false)
                .InitialLevel.Override("", LogEventLevel.Verbose)
     
                .Instrument.AspNetCoreRequests()
                .TraceToSharedLogger()
            ;
            return builder;
        }

        private static void CurrentDomainOnProcessExit(object sender, EventArgs e)
        {
            _activityListnerHandler?.Dispose();
        }

        private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // An ExceptionObject that is not an Exception is ignored. For a real exception, the
            // details are written to stderr before the Fatal log call is made.
            var ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                Console.Error.WriteLine("GLOBAL UNPROCESSED EXCEPTION HANDLER!!!\nException Message={0}\nStackTrace={1}\nInnerExceptionMessage={2}\nInnerExceptionStackTrace={3}\nIsTerminating={4}",
                    ex.Message, ex.StackTrace, ex.InnerException != null ? ex.InnerException.Message : "", ex.InnerException != null ? ex.InnerException.StackTrace:"", e.IsTerminating);
                Log.Logger.Fatal(ex, "GLOBAL UNPROCESSED EXCEPTION IsTerminating={IsTerminating}", e.IsTerminating);
            }
        }
    }

}
