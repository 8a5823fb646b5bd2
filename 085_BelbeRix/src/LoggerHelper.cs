/*
 * Keeps the Serilog level switches registered by name through OnLevelSwitchCreated and lets
 * callers change the one named $controlSwitch, then put back its previous level.
 */
using Serilog.Core;
using Serilog.Events;

namespace BelbeRix
{
  /// <summary>
  /// A duplicate of ControlCenter.Backend.Helpers.LoggerHelper
  /// </summary>
  public static class LoggerHelper
  {
    private static readonly Dictionary<string, LoggingLevelSwitch> AllSwitches = new();
    private static LogEventLevel? _oldSerilogLevel;
    public static LoggingLevelSwitch LoggingLevelSwitch
    {
      get
      {
        if (AllSwitches.TryGetValue("$controlSwitch", out var controlSwitch)) return controlSwitch;
        // With no registered $controlSwitch, a new Verbose switch is returned on each read and not
        // stored, so level changes made through it are not kept.
        var newSwitch = new LoggingLevelSwitch(LogEventLevel.Verbose);
        return newSwitch;
      }
    }

    public static void SetLoggingLevel(LogEventLevel serilogLevel)
    {
      if (LoggingLevelSwitch != null)
      {
        // Only one previous level is kept: from Information, SetLoggingLevel(Debug), then
        // SetLoggingLevel(Error), then RestoreLogging leaves Debug.
        _oldSerilogLevel = LoggingLevelSwitch.MinimumLevel;
        LoggingLevelSwitch.MinimumLevel = serilogLevel;
      }
    }

    public static void RestoreLogging()
    {
      if (LoggingLevelSwitch != null && _oldSerilogLevel.HasValue)
      {
        LoggingLevelSwitch.MinimumLevel = _oldSerilogLevel.Value;
      }
    }

    public static void OnLevelSwitchCreated(string switchName, LoggingLevelSwitch levelSwitch)
    {
      AllSwitches[switchName] = levelSwitch;
    }


  }
}
