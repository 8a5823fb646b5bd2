using Tmds.DBus;

namespace systemd1.DBus;

/// <summary>
/// Filled from the device unit's property dictionary by name; an absent entry leaves null.
/// </summary>
[Dictionary]
class DeviceProperties
{
    public string SysFSPath { get => _SysFSPath; set => _SysFSPath = value; }
    private string _SysFSPath = default (string);
}
