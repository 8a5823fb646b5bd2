/*
 * Sets up Serilog in two stages: StartBootstrapLogging installs a console-only bootstrap logger
 * for use before the host exists, and UseTgLogging registers the full host logger. UseTgLogging
 * also hooks the process-wide unhandled-exception and exit events. It then starts an activity
 * listener that writes tracing activities as log events to the shared Log.Logger. The listener
 * handle is kept in a static field so that the process-exit handler can dispose of it.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Hosting.Systemd;
using Serilog;
using Serilog.Debugging;
using Serilog.Events;
using Serilog.Settings.Configuration;
using Serilog.Sinks.SystemConsole.Themes;
using SerilogTracing;
using SerilogTracing.Instrumentation.AspNetCore;
using System;
using System.Diagnostics;
using BelbeRix;

namespace EVDEFEN.ProcessInit
{
    /// <summary>
    /// Tg Standardized Serilog Registration helper using Serilog.AspNetCore.SelfLog
    /// See: https://github.com/serilog/serilog-aspnetcore/blob/dev/samples/SelfLogDemo/Program.cs
    /// </summary>
    public static class TgSerilogRegistrationHelper
    {
        /// <summary>
        /// Holds the activity listener started by UseTgLogging and stays null until that method
        /// runs.
        /// </summary>
        private static IDisposable _activityListnerHandler;
        /// <summary>
        /// Configures an early logger that is used before the IHost is initialized
        /// </summary>
        public static void StartBootstrapLogging()
        {
            // Slefk-log is used to catch few values that were missed by early logging registration
            SelfLog.Enable(Console.Error.WriteLine);
            // A bootstrap logger can be reconfigured in place when the host's UseSerilog callback
            // runs, so Log.Logger stays usable before and after the host logger is built. Until
            // then, only events at Information and above go to the console.
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Information()
                .Enrich.FromLogContext()
                .WriteTo.Console()
                .CreateBootstrapLogger();
        }

        /// <summary>
        /// Tg Standardized Serilog Registration helper using Serilog.AspNetCore.SelfLog
        /// See: https://github.com/serilog/serilog-aspnetcore/blob/dev/samples/SelfLogDemo/Program.cs
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="consoleLogEventLevel">Optional value to change Console Output</param>
        /// <returns></returns>
        public static IHostBuilder UseTgLogging(this IHostBuilder builder, LogEventLevel? consoleLogEventLevel = null)
        {
            // Slefk-log is used to catch few values that were missed by early logging registration
            SelfLog.Enable(Console.Error.WriteLine);

            // Each logging level switch declared in configuration is handed to
            // LoggerHelper.OnLevelSwitchCreated as it is created.
            var readerOptions = new ConfigurationReaderOptions { OnLevelSwitchCreated = LoggerHelper.OnLevelSwitchCreated };
            // The callback runs when the host is built, not here, so it sees the final
            // configuration and the service provider.
            builder.UseSerilog((context, serviceProvider, loggerConfiguration) =>
            {
                loggerConfiguration
                    .Destructure.With<PersistentObjectDestructuringPolicy>()
                    .Enrich.FromLogContext().Enrich.WithSpanTiming()
                    .Enrich.WithProcessId()
                    .Enrich.WithThreadId()
                    .Enrich.WithMachineName()
                    .Enrich.With<BusinessContextEnricher>()
                    .Enrich.WithDynamicProperty("TraceIdentifier", () => TgExecutionContext.TraceIdentifier)
                    .Enrich.WithDynamicProperty("DataContextId", () => CallDataContext.ContextId)
                    .Enrich.WithDynamicProperty("GdsSession", () => CallDataContext.GdsSessionId)
                    .Enrich.WithDynamicProperty("GdsSessionAAA", () => CallDataContext.GdsSessionAAA)
                    .Enrich.WithDynamicProperty("Identity", () => System.Threading.Thread.CurrentPrincipal?.Identity?.Name)
                    .Enrich.WithProperty("Application", DiagnosticHelper.AppName);

                // An explicit level takes priority and gives themed console output at that level.
                // Otherwise, under systemd, only Fatal events reach the console, and in any other
                // case no console sink is added here.
                if (consoleLogEventLevel != null)
                {
                    loggerConfiguration.WriteTo.Console(consoleLogEventLevel.Value,
                        outputTemplate:
                        "[{Timestamp:HH:mm:ss} {Level:u3} {SourceContext}] [{DataContextId}][{BusinessContext}] {Message:lj}{NewLine}{Exception}",
                        theme: AnsiConsoleTheme.Sixteen);
                }
                else if (SystemdHelpers.IsSystemdService())
                {
                    // The doubled braces in the interpolated string produce the same literal
                    // template that the other sinks use.
                    loggerConfiguration.WriteTo.Console(LogEventLevel.Fatal,
                        outputTemplate:
                        $"[{{Timestamp:HH:mm:ss}} {{Level:u3}} {{SourceContext}}] [{{DataContextId}}][{{BusinessContext}}] {{Message:lj}}{{NewLine}}{{Exception}}");
                }

                // The Debug sink is added only when a debugger is attached at the moment the host
                // logger is built.
                if (Debugger.IsAttached)
                {
                    loggerConfiguration.WriteTo.Debug(
                        outputTemplate:
                        "[{Timestamp:HH:mm:ss} {Level:u3} {SourceContext}] [{DataContextId}][{BusinessContext}] {Message:lj}{NewLine}{Exception}");
                }

                // Configuration and registered services are applied after the setup in code, so
                // they can add sinks and enrichers on top of it.
                loggerConfiguration.ReadFrom.Configuration(context.Configuration, readerOptions)
                .ReadFrom.Services(serviceProvider);
            });

            // These process-wide hooks give fatal logging of crashes and disposal of the activity
            // listener at exit.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            AppDomain.CurrentDomain.ProcessExit += CurrentDomainOnProcessExit;

            // Activities from named sources are sampled with all data recorded, and unnamed ones
            // get None. Default instrumentation is off, so only ASP.NET Core request
            // instrumentation is added, and its output goes to the shared logger.
            _activityListnerHandler = new ActivityListenerConfiguration()
                .Sample.Using((ref ActivityCreationOptions<ActivityContext> options) => options.Source.Name == "" ? ActivitySamplingResult.None : ActivitySamplingResult.AllDataAndRecorded)
                .Instrument.WithDefaultInstrumentation(false)
                .InitialLevel.Override("", LogEventLevel.Verbose)
                .Instrument.AspNetCoreRequests()
                .TraceToSharedLogger();

            return builder;
        }

        /// <summary>
        /// The null-conditional call covers exit before UseTgLogging has created the listener.
        /// </summary>
        private static void CurrentDomainOnProcessExit(object sender, EventArgs e)
            => _activityListnerHandler?.Dispose();
        /// <summary>
        /// Only Exception objects are reported, and other thrown objects are ignored. The console
        /// write comes first so that the details still appear even if the Serilog pipeline cannot
        /// write them.
        /// </summary>
        private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exception = e.ExceptionObject as Exception;

            if (exception != null)
            {
                System.Console.Error.WriteLine("GLOBAL UNPROCESSED EXCEPTION HANDLER!!!\nException Message={0}\nStackTrace={1}\nInnerExceptionMessage={2}\nInnerExceptionStackTrace={3}\nIsTerminating={4}", exception.Message, exception.StackTrace, exception.InnerException != null ? exception.InnerException.Message : "", exception.InnerException != null ? exception.InnerException.StackTrace : "", (e.IsTerminating));

                Log.Logger.Fatal(exception, "GLOBAL UNPROCESSED EXCEPTION IsTerminating={IsTerminating}", e.IsTerminating);
            }
        }
    }
}
