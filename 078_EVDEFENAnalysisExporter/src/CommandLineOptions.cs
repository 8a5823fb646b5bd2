/*
 * Command-line options; with no -c/--console option, UseConsoleLog is null.
 */
using CommandLine;
using Serilog.Events;

namespace EVDEFEN.AnalysisExporter;

public class CommandLineOptions
{
    [Option('c', "console", HelpText = "Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose")]
    public LogEventLevel? UseConsoleLog { get; set; }
}
