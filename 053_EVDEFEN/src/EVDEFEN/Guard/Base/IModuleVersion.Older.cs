/*
 * Records the host, application and version, plus first and last run times.
 */
using System;

namespace EVDEFEN.Guard.Base
{
    public interface IModuleVersion
    {
        string HostName { get; set; }
        string ApplicationName { get; set; }
        string Version { get; set; }
        DateTime FirstRun { get; set; }
        DateTime LastRun { get; set; }
    }
}
