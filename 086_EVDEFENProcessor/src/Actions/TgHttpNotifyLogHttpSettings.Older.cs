/*
 * Settings for logging web requests, filled once in the constructor from the default database
 * backend, the environment and global settings, with JSON file extensions.
 */
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using WebLogBase;


namespace EVDEFEN.Processor.Actions
{
	public class TgHttpNotifyLogHttpSettings: IWebLogBaseSettings
	{
		public TgHttpNotifyLogHttpSettings()
		{
			// This is null when no default backend is configured.
			ConnectionString = ObjectFabric.DefaultDbBackend?.ConnectionString;
			// The WSACCESSLOGPATH environment variable, when set, overrides
			// GlobalSettings.WSAccessLogPath.
			LogBasePath = System.Environment.GetEnvironmentVariable("WSACCESSLOGPATH") ?? GlobalSettings.WSAccessLogPath;
			DefaultRequestFileExtension = ".json";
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
