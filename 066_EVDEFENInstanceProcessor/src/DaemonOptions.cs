/*
 * Declares the command-line options for the "daemon" verb. Program parses them and registers the
 * resulting object as a singleton next to SchemeInstanceProcessorWorker.
 */
using Serilog.Events;
using CommandLine;

namespace EVDEFEN.InstanceProcessor;

[Verb("daemon", HelpText = "Process instance queue as standalone daemon.")]
public class DaemonOptions
{
    /// <summary>
    /// Gets or sets use console log
    /// </summary>
    [Option('c', "console",
        HelpText = "Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose")]
    public LogEventLevel? UseConsoleLog { get; set; }

    /// <summary>
    /// Negative and zero values carry special meanings. The default of -1 turns the idle limit off.
    /// </summary>
    [Option("idletimeout", Default = -1,
        HelpText = "Idle timeout in seconds. 0 - work while has job, -1 - disable")]
    public int IdleTimeout { get; set; }

    /// <summary>
    /// The default of 100 applies when the option is omitted.
    /// </summary>
    [Option("maxinstances", Default = 100,
        HelpText = "The maximum number of processed instances before shutting down the daemon. It must be at least 1.")]
    public int MaxProcessedInstances { get; set; }

    [Option("timeout", Default = 30000,
        HelpText = "Maximum waiting time for availability of resources for processing (milliseconds). Default: 30000 (30 seconds).")]
    public int WaitTimeoutMilliseconds { get; set; }

    /// <summary>
    /// The special values are -1 and 0, so only positive numbers are read as a count of seconds.
    /// </summary>
    [Option("watchdog", Default = 0,
        HelpText = "Processing execution watchdog timer limit. -1 - disabled, 0 - auto, >0 - number of seconds. Default: 0 (auto)")]
    public int WatchdogLimitSeconds { get; set; }
}
