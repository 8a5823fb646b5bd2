using Tmds.DBus;

namespace systemd1.DBus;

/// <summary>
/// Filled from the log control property dictionary by name; an absent entry leaves null.
/// </summary>
[Dictionary]
class LogControl1Properties
{
    public string LogLevel { get => _LogLevel; set => _LogLevel = value; }
    private string _LogLevel = default (string);
    public string LogTarget { get => _LogTarget; set => _LogTarget = value; }
    private string _LogTarget = default (string);
    public string SyslogIdentifier { get => _SyslogIdentifier; set => _SyslogIdentifier = value; }
    private string _SyslogIdentifier = default (string);
}
