/*
 * Configuration shape holding the module type names listed under BaseSettings.
 */
namespace EVDEFEN.MonitorData;

public class BaseSettings
{
    public string[] Modules { get; set; } = Array.Empty<string>();
}
