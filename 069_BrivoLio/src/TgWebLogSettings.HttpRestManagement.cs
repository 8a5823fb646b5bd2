/*
 * Holds web-log settings for HTTP, REST and log management. The HTTP and REST classes read the
 * default backend's connection string and the log path once at construction, and differ only in
 * response file extension: ".htm" versus ".json". The management class builds on TgWebLogSettings
 * and adds retention and cache values from GlobalSettings.
 */
using System.Collections.Generic;
using BrivoLio.Settings;
using WebLogBase;

namespace BrivoLio;

public class TgWebLogHttpSettings : IWebLogBaseSettings
{
	public TgWebLogHttpSettings()
	{
		// Construction fails until ObjectFabric.DefaultDbBackend is set, so these objects must be
		// created after the backend is configured.
		if (ObjectFabric.DefaultDbBackend == null)
			throw new System.InvalidOperationException("DefaultDbBackend is not set");
		ConnectionString = ObjectFabric.DefaultDbBackend.ConnectionString;
		// A WSACCESSLOGPATH environment variable wins over the global setting; even an empty value
		// wins, since only null falls back.
		LogBasePath = System.Environment.GetEnvironmentVariable("WSACCESSLOGPATH") ?? GlobalSettings.WSAccessLogPath;
		DefaultRequestFileExtension = ".json";
		DefaultResponseFileExtension = ".htm";
		SensitiveHeaders = ["Authorization", "X-Api-Key", "Cookie", "Bearer"];
	}

	public string ConnectionString { get; }
	public string LogBasePath { get; }
	public string DefaultRequestFileExtension { get; }
	public string DefaultResponseFileExtension { get; }
	public IReadOnlyCollection<string> SensitiveHeaders { get; }
}

public class TgWebLogManagementSettings : TgWebLogSettings, IWebLogManagementSettings
{
	/// <summary>
	/// The base constructor runs first, so the same backend check applies. All values are copied
	/// once, so later changes to GlobalSettings are not seen.
	/// </summary>
	public TgWebLogManagementSettings()
	{
		NonArchivedDays = GlobalSettings.WSAccessLogNonArchivedDays;
		CacheTtlHours = GlobalSettings.WSAccessLogCacheTtlHours;
		S3MoveDelay = GlobalSettings.S3MoveDelay;
		TotalKeepDays = GlobalSettings.DebugInfoStorageDays;
	}

	public int NonArchivedDays { get; }
	public int CacheTtlHours { get; }
	public int S3MoveDelay { get; }
	public int TotalKeepDays { get; }
}

public class TgWebLogRestSettings : IWebLogBaseSettings
{
	public TgWebLogRestSettings()
	{
		if (ObjectFabric.DefaultDbBackend == null)
			throw new System.InvalidOperationException("DefaultDbBackend is not set");
		ConnectionString = ObjectFabric.DefaultDbBackend.ConnectionString;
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
