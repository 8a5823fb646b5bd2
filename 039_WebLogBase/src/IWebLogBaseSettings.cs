using System.Collections.Generic;

namespace WebLogBase
{
    /// <summary>
    /// The minimum settings for logging to specified base path and send metadata to a database.
    /// </summary>
    public interface IWebLogBaseSettings
    {
        /// <summary>
        /// Gets the database connection string.
        /// </summary>
        string ConnectionString { get; }

        /// <summary>
        /// Gets the base path to log data.
        /// </summary>
        string LogBasePath { get; }

        /// <summary>
        /// Gets the file extension of request files.
        /// </summary>
        string DefaultRequestFileExtension { get; }

        /// <summary>
        /// Gets the file extension of response files.
        /// </summary>
        string DefaultResponseFileExtension { get; }

        /// <summary>
        /// Gets a collection of header names to be masked in logs.
        /// </summary>
        IReadOnlyCollection<string> SensitiveHeaders { get; }
    }
}
