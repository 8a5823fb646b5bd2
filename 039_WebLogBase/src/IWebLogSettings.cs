namespace WebLogBase
{
    /// <summary>
    /// Provides the settings for uploading and logging to specified base path, send metadata to a database, archiving to 7Z and uploading to S3 storage.
    /// </summary>
    /// <remarks>
    /// the properties of the <see cref="IWebLogSettings"/> interface are used to upload web logs to S3 storage via a file archiver.
    /// It includes indirect settings <see cref="IWebLogBaseSettings"/> (e.g., <see cref="IWebLogBaseSettings.LogBasePath"/>, et al.)
    /// and direct settings (e.g. <see cref="ArchivePassword"/>, <see cref="S3SecretKey"/>, et al.).
    /// </remarks>
    public interface IWebLogSettings : IWebLogBaseSettings
    {
        /// <summary>
        /// Gets the base path for caching web logs.
        /// </summary>
        string CacheBasePath { get; }

        /// <summary>
        /// Gets the password used for 7Z archiving.
        /// </summary>
        string ArchivePassword { get; }

        /// <summary>
        /// Gets the S3 server endpoint.
        /// </summary>
        string S3Endpoint { get; }

        /// <summary>
        /// Gets a value indicating whether to use SSL for S3 connections.
        /// </summary>
        bool S3UseSsl { get; }

        /// <summary>
        /// Gets the S3 access key.
        /// </summary>
        string S3AccessKey { get; }

        /// <summary>
        /// Gets the S3 secret key.
        /// </summary>
        string S3SecretKey { get; }

        /// <summary>
        /// Gets the S3 bucket name.
        /// </summary>
        string S3BucketName { get; }
    }
}
