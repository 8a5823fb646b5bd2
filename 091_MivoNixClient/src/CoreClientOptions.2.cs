/*
 * Settings for the core client with built-in defaults; CoreConnection reads the current value at
 * construction and swaps in a new instance whenever the options monitor reports a change.
 */
using MivoNix.Common;

namespace MivoNix.Client;

public class CoreClientOptions
{
    public TimeSpan MaxOfflineTimeSpan { get; set; } = TimeSpan.FromMinutes(20);

    public OwnerTypeEnum DefaultClientType { get; set; } = OwnerTypeEnum.Default;

    public LicenseTypeEnum ProcessLicenseType { get; set; } = LicenseTypeEnum.None;

    public int ProcessLicenseWaitTimeoutMilliseconds { get; set; } = 1000;

    public TimeSpan CoreRebootTimeout { get; set; } = TimeSpan.FromMinutes(10);

    public bool DisableControlChannel { get; set; } = false;
    
    public bool EnableDebugLogging { get; set; } = false;
    
    public bool DisableShutdownOnTokenError { get; set; } = false;
}
