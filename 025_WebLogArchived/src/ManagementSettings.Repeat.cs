/*
 * Immutable management settings that add four retention and timing values to everything the
 * Settings base type takes.
 */
using WebLogBase;

namespace WebLog.Archived;

/// <summary>
/// Every argument except nonArchivedDays, cacheTtlHours, s3MoveDelay and totalKeepDays is forwarded
/// unchanged to Settings, and sensitiveHeaders defaults to null.
/// </summary>
public class ManagementSettings(
    string connectionString,
    string logBasePath,
    string defaultRequestFileExtension,
    string defaultResponseFileExtension,
    string cacheBasePath,
    string archivePassword,
    string s3Endpoint,
    bool s3UseSsl,
    string s3AccessKey,
    string s3SecretKey,
    string s3BucketName,
    int nonArchivedDays,
    int cacheTtlHours,
    int s3MoveDelay,
    int totalKeepDays,
    IReadOnlyCollection<string> sensitiveHeaders = null)
    : Settings(connectionString, logBasePath,
        defaultRequestFileExtension, defaultResponseFileExtension,
        cacheBasePath, archivePassword, s3Endpoint, s3UseSsl,
        s3AccessKey, s3SecretKey, s3BucketName, sensitiveHeaders), IWebLogManagementSettings
{
    public int NonArchivedDays { get; } = nonArchivedDays;
    public int CacheTtlHours { get; } = cacheTtlHours;
    public int S3MoveDelay { get; } = s3MoveDelay;
    public int TotalKeepDays { get; } = totalKeepDays;
}
