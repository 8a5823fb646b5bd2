/*
 * Records the version of one application on a named host, with first and last run times.
 */
using Newtonsoft.Json;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Data;

public class ModuleVersion : IModuleVersion
{
    public string HostName { get; set; }

    public string ApplicationName { get; set; }

    public string Version { get; set; }

    public DateTime FirstRun { get; set; }

    public DateTime LastRun { get; set; }
}
