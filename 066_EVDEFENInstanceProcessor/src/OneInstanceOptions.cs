/*
 * Declares the command-line options for the "instance" verb. Program registers the parsed object
 * as a singleton, and ProcessOneSchemeInstanceWorker reads it to process exactly one scheme
 * instance.
 */
using Serilog.Events;
using CommandLine;

namespace EVDEFEN.InstanceProcessor;

[Verb("instance", HelpText = "Process one scheme instance and exit.")]
public class OneInstanceOptions
{
    /// <summary>
    /// This is the required positional argument. Its GUID string also names the job that gets
    /// reserved.
    /// </summary>
    [Value(0, Required = true, MetaName = "instance_guid", HelpText = "Scheme instance GUID.")]
    public Guid InstanceId { get; set; }

    [Option('f', "forced", Default = false, HelpText = "Force processing of the instance")]
    public bool ForcedStart { get; set; }

    /// <summary>
    /// Gets or sets use console log
    /// </summary>
    [Option('c', "console",
        HelpText = "Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose")]
    public LogEventLevel? UseConsoleLog { get; set; }

    /// <summary>
    /// The value is passed unchanged to SchemeInstanceProcessor.ProcessAsync.
    /// </summary>
    [Option("timeout", Default = 60000,
        HelpText = "Maximum waiting time for availability of resources for processing (milliseconds). Default: 60000 (1 minute).")]
    public int WaitTimeoutMilliseconds { get; set; }

    /// <summary>
    /// The worker turns any value of 0 or below into 300 seconds and raises anything under 60 to
    /// 60. For example, 30 becomes 60, and -1 does not disable the watchdog.
    /// </summary>
    [Option("watchdog", Default = 0,
        HelpText = "Processing execution watchdog timer limit. -1 - disabled, 0 - auto, >0 - number of seconds. Default: 0 (auto)")]
    public int WatchdogLimitSeconds { get; set; }
}
