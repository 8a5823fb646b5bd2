/*
 * Command-line options for the "readytogo" verb: idle and work time limits in seconds, an optional
 * console log level, and a grace period before forced shutdown once the work time is exceeded.
 */
namespace EVDEFEN.InstanceCollector;

using CommandLine;
using Serilog.Events;

[Verb("readytogo", HelpText = "Collects ready-to-process instances and puts them in a queue.")]
public class ReadyToGoOptions
{
    /// <summary>
    /// Defaults to -1, which by the help text disables the idle limit; the work time defaults to
    /// 3600 seconds.
    /// </summary>
    [Option( 'i', "idletime", Default = -1, HelpText = "Maximum idle time in seconds. Exits after exceeding idle time. -1 - disable.")]
    public int MaxIdleTimeSeconds { get; set; }

    [Option( 'w', "worktime", Default = 3600, HelpText = "Maximum work time in seconds. Exits after exceeding work time. -1 - disable.")]
    public int MaxWorkTimeSeconds { get; set; }

    [Option( 'c', "console", Default = null, HelpText = "Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose" )]
    public LogEventLevel? UseConsoleLog { get; set; }

    [Option("terminategap", Default = 180, HelpText = "Waiting time in seconds for shutdown after the maximum allowed operation time before performing a forced shutdown of the process.")]
    public int TerminateGapSeconds { get; set; }
}
