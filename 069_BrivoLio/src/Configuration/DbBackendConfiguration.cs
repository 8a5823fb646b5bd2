/*
 * Holds database backend settings: the connection string name, whether tables may be created, and
 * the retry parameters of a reliable connection. All three constructors set the same retry
 * defaults and differ only in the backend type name and entry name, which default to
 * BrivoLio.DbBackend and "Database". UseReliableConnection and AllowCreateTable stay false unless
 * they are set or imported.
 */
using System.ComponentModel.DataAnnotations;
using BelbeRix;

namespace BrivoLio.Configuration;

public class DbBackendConfiguration : BackendConfiguration
{
    public DbBackendConfiguration() : base("BrivoLio.DbBackend,BrivoLio", "Database")
    {
        // Defaults are 5 retries, no fast first retry, delays from 1000 to 15000 and a 5000
        // backoff step; the other two constructors repeat these values, so a change must be made
        // in all three.
        ReliableConnectionMaxRetry = 5;
        UseFastFirstRetry = false;
        ReliableConnectionMinDelay = 1000;
        ReliableConnectionMaxDelay = 15000;
        ReliableConnectionDeltaBackoff = 5000;
    }

    public DbBackendConfiguration(string name) : base("BrivoLio.DbBackend,BrivoLio", name)
    {
        ReliableConnectionMaxRetry = 5;
        UseFastFirstRetry = false;
        ReliableConnectionMinDelay = 1000;
        ReliableConnectionMaxDelay = 15000;
        ReliableConnectionDeltaBackoff = 5000;
    }

    public DbBackendConfiguration(string backendTypeName, string name) : base(backendTypeName, name)
    {
        ReliableConnectionMaxRetry = 5;
        UseFastFirstRetry = false;
        ReliableConnectionMinDelay = 1000;
        ReliableConnectionMaxDelay = 15000;
        ReliableConnectionDeltaBackoff = 5000;
    }

    [Display(Order = 1)]
    public string ConnectionStringName { get; set; }

    [Display(Order = 2)]
    public bool AllowCreateTable { get; set; }

    [Display(Order = 10)]
    public bool UseReliableConnection { get; set; }

    [Display(Order = 11, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
    public int ReliableConnectionMaxRetry { get; set; }

    [Display(Order = 12, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
    public bool UseFastFirstRetry { get; set; }

    [Display(Order = 13, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
    public int ReliableConnectionMinDelay { get; set; }

    [Display(Order = 14, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
    public int ReliableConnectionMaxDelay { get; set; }

    [Display(Order = 15, GroupName = "Reliable connection", Description = "Affected only with the active option \"UseReliableConnection\"")]
    public int ReliableConnectionDeltaBackoff { get; set; }

    protected override void ApplyXmlImport(string key, string value)
    {
        switch (key)
        {
            // The XML key is ConnectionString, yet it fills ConnectionStringName.
            case "ConnectionString":
                ConnectionStringName = value;
                break;
            case nameof(AllowCreateTable):
                // bool.Parse accepts only true or false, ignoring case and surrounding spaces, and
                // throws FormatException on anything else.
                AllowCreateTable = bool.Parse(value);
                break;
            default:
                // Other keys are passed on, so "type" still sets the backend type name.
                base.ApplyXmlImport(key, value);
                break;
        }
    }
}
