/*
 * Holds the archive-specific settings on top of the base ones: cache folder, archive password and
 * the S3 connection values that S3Broker checks before use. All are set once in the constructor
 * and exposed read-only.
 */
using System.Collections.Generic;
using WebLogBase;

namespace WebLog.Archived;

public class Settings : BaseSettings, IWebLogSettings
{
    /// <summary>
    /// sensitiveHeaders defaults to null and goes to the base constructor unchanged.
    /// </summary>
    public Settings(string connectionString, string logBasePath, string defaultRequestFileExtension, string defaultResponseFileExtension, string cacheBasePath,
        string archivePassword, string s3Endpoint, bool s3UseSsl, string s3AccessKey, string s3SecretKey, string s3BucketName, IReadOnlyCollection<string> sensitiveHeaders = null)
        : base(connectionString, logBasePath, defaultRequestFileExtension, defaultResponseFileExtension, sensitiveHeaders)
    {
        CacheBasePath = cacheBasePath;
        ArchivePassword = archivePassword;
        S3Endpoint = s3Endpoint;
        S3UseSsl = s3UseSsl;
        S3AccessKey = s3AccessKey;
        S3SecretKey = s3SecretKey;
        S3BucketName = s3BucketName;
    }

    public string CacheBasePath { get; }
    public string ArchivePassword { get; }
    public string S3Endpoint { get; }
    public bool S3UseSsl { get; }
    public string S3AccessKey { get; }
    public string S3SecretKey { get; }
    public string S3BucketName { get; }
}
