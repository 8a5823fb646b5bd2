/*
 * Holds fixed connection, log path, file extension and sensitive header settings that are passed
 * in once through the constructor and exposed read-only through the base settings interface.
 */
using System.Collections.Generic;

namespace WebLog.Archived;

public class BaseSettings : WebLogBase.IWebLogBaseSettings
{
	public BaseSettings(string connectionString, string? logBasePath, string defaultRequestFileExtension,
		string defaultResponseFileExtension, IReadOnlyCollection<string>? sensitiveHeaders = null)
	{
		ConnectionString = connectionString;
		// The null-forgiving operator only silences the nullable warning, so a null logBasePath is
		// stored as null despite the non-nullable property.
		LogBasePath = logBasePath!;
		DefaultRequestFileExtension = defaultRequestFileExtension;
		DefaultResponseFileExtension = defaultResponseFileExtension;
		SensitiveHeaders = sensitiveHeaders;
	}

	public string ConnectionString { get; }
	public string LogBasePath { get; }
	public string DefaultRequestFileExtension { get; }
	public string DefaultResponseFileExtension { get; }
	public IReadOnlyCollection<string>? SensitiveHeaders { get; }
}
