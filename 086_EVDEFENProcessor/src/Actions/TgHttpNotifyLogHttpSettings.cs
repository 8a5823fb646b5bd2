/*
 * Logging settings for HTTP notify calls, all filled in the constructor: the default backend's
 * connection string, a log folder from the WSACCESSLOGPATH environment variable or else global
 * settings, JSON extensions for requests and responses, and header names listed as sensitive.
 */
using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Processor.Actions
{
    public class TgHttpNotifyLogHttpSettings
        : IWebLogBaseSettings
    {
        public TgHttpNotifyLogHttpSettings()
        {
            ConnectionString = ObjectFabric.DefaultDbBackend?.ConnectionString;
            LogBasePath = Environment.GetEnvironmentVariable("WSACCESSLOGPATH") ?? Settings.GlobalSettings.WSAccessLogPath;
            DefaultRequestFileExtension = ".json"; // Json always for Notify!
            DefaultResponseFileExtension = ".json";
            SensitiveHeaders = ["Authorization", "X-Api-Key", "Cookie", "Bearer"];
        }

        public string ConnectionString { get; }

        public string LogBasePath { get; }

        public string DefaultRequestFileExtension { get; }

        public string DefaultResponseFileExtension { get; }

        public IReadOnlyCollection<string> SensitiveHeaders { get; }
    }
}
