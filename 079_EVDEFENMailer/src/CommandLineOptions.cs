/*
 * Options parsed from the command line: -c or --console turns on console logging at the given
 * Serilog level, and the value stays null when the option is absent.
 */
using CommandLine;
using Serilog.Events;

namespace EVDEFEN.Mailer;

public class CommandLineOptions
{
  [Option('c', "console", HelpText = "Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose")]
  public LogEventLevel? UseConsoleLog { get; set; }
}
