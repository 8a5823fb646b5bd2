/*
 * Command-line options: the Prometheus listen port, 9091 by default, and an optional Serilog
 * console log level, null when not given.
 */
namespace EVDEFEN.Meter;

using CommandLine;
using Serilog.Events;

public class ProgramOptions
{
  [Option(shortName: 'p', longName: "port", Default = 9091, HelpText = "Port number to listen Prometheus")]
  public int Port { get; set; }

  [Option( shortName: 'c', longName: "console", Default = null, HelpText = "Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose")]
  public LogEventLevel? UseConsoleLog { get; set; }
}
