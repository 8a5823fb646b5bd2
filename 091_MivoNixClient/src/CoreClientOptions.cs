using System;

using MivoNix.Common;

namespace MivoNix.Client
{
    /// <summary>
    /// Reloadable client settings. CoreConnection swaps in a new instance on every reload, so
    /// values are read per call and never cached.
    /// </summary>
    public class CoreClientOptions
    {
        public TimeSpan MaxOfflineTimeSpan { get; set; } = TimeSpan.FromMinutes(20);
        /// <summary>ClientType.OwnerJob.ToString()</summary>
        public OwnerTypeEnum DefaultClientType { get; set; } = OwnerTypeEnum.OwnerJob;
        public LicenseTypeEnum ProcessLicenseType { get; set; } = LicenseTypeEnum.ExactlyProcess;
        /// <summary>Garante o primeiro evento do canal</summary>
        public int ProcessLicenseWaitTimeoutMilliseconds { get; set; } = 1000;
        /// <summary>Silently disable StartControlChannel</summary>
        public bool DisableControlChannel { get; set; } = false;
        /// <summary>
        /// Sets the channel retry count: at least 10 seconds, divided by 5. The default of 600 s
        /// gives 120 attempts.
        /// </summary>
        public TimeSpan CoreRebootTimeout { get; set; } = TimeSpan.FromMinutes(10);
        /// <summary>Sets the log level to <see cref="Microsoft.Extensions.Logging.LogLevel.Debug"/>. Use along with the logger setting with debug</summary>
        public bool EnableDebugLogging { get; set; } = false;
        /// <summary>Do not terminate stateless processes, only generates OnError:TokenError</summary>
        public bool DisableShutdownOnTokenError { get; set; } = false;
    }
}
