using System.Diagnostics;

namespace WebLogBase
{
    /// <summary>
    /// Provides the settings to work with web logging
    /// </summary>
    /// <remarks>
    /// the properties of the <see cref="IWebLogManagementSettings"/> interface are used to manage the web logs.
    /// It includes indirect settings <see cref="IWebLogBaseSettings"/> (e.g., <see cref="IWebLogBaseSettings.LogBasePath"/>, et al.)
    /// and direct settings (e.g. <see cref="NonArchivedDays"/>, <see cref="CacheTtlHours"/>, et al.).
    /// </remarks>
    public interface IWebLogManagementSettings : IWebLogSettings
    {
        /// <summary>
        /// Gets the number of days for a record to be stored in local storage.
        /// </summary>
        int NonArchivedDays { get; }

        /// <summary>
        /// Gets the timeout in hours for cached web logs to survive after a file operation.
        /// </summary>
        int CacheTtlHours { get; }

        /// <summary>
        /// Gets the delay for trying to move a file to S3 after a failure.
        /// </summary>
        int S3MoveDelay { get; }

        /// <summary>
        /// Gets the number of days for a web log parcel to be stored in the local storage and S3 
        /// </summary>
        /// <remarks>
        /// This is the total wait time for the web logs parcels to keep in both local and S3 storage.
        /// <para>You can use <see cref="ILocalWebLogDb.PruneLocalStorageAsync(System.Threading.CancellationToken)"/> periodically or 
        /// use the <see cref="WebLogger(IWebLogManagementSettings, Action{TraceEventType, string})"/> constructor to initialize it automatically for deleting the old log
        /// parcel paths from the local and remote storage.</para>
        /// </remarks>    
        int TotalKeepDays { get; }
    }
}
