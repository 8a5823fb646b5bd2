/*
 * Copies web-log settings into read-only properties once at construction. The sources are the
 * default backend's connection string and GlobalSettings values for log and cache paths, the
 * archive password and the S3 connection.
 */
using System;
using System.Collections.Generic;
using WebLogBase;
using BrivoLio.Settings;


namespace BrivoLio
{
 public class TgWebLogSettings : IWebLogSettings
    {
        public TgWebLogSettings()
        {
            // The check runs before any property is assigned, so a missing backend leaves no
            // partial object.
            if(ObjectFabric.DefaultDbBackend==null)
                throw new InvalidOperationException("DefaultDbBackend is not set");
            DefaultRequestFileExtension = "xml";
            DefaultResponseFileExtension = "xml";
            ConnectionString = ObjectFabric.DefaultDbBackend.ConnectionString;
            // Unlike the HTTP and REST settings, this path comes only from GlobalSettings, with no
            // WSACCESSLOGPATH override.
            LogBasePath = GlobalSettings.WSAccessLogPath;
            CacheBasePath = GlobalSettings.WSAccessCachePath;
            ArchivePassword = GlobalSettings.WSAccessLogArchivePassword;
            S3Endpoint = GlobalSettings.S3Endpoint;
            S3UseSsl = GlobalSettings.S3UseSsl;
            S3AccessKey = GlobalSettings.S3AccessKey;
            S3SecretKey = GlobalSettings.S3SecretKey;
            S3BucketName = GlobalSettings.S3BucketName;
            SensitiveHeaders = new[] { "Authorization", "X-Api-Key", "Cookie", "Bearer" };
        }
        public string ConnectionString { get; }
        public string LogBasePath { get; }
        public string DefaultRequestFileExtension { get; }
        public string DefaultResponseFileExtension { get; }
        public IReadOnlyCollection<string> SensitiveHeaders { get; }
        public string CacheBasePath { get; }
        public string ArchivePassword { get; }
        public string S3Endpoint { get; }
        public bool S3UseSsl { get; }
        public string S3AccessKey { get; }
        public string S3SecretKey { get; }
        public string S3BucketName { get; }
    }
}
