/*
 * Immutable holder for the base web log settings: each constructor argument is stored once in a
 * get-only property and exposed through IWebLogBaseSettings. SensitiveHeaders stays null when that
 * argument is omitted.
 */
using WebLogBase;

namespace WebLog.Archived;

public class BaseSettings(string connectionString, string logBasePath, string defaultRequestFileExtension, string defaultResponseFileExtension, IReadOnlyCollection<string> sensitiveHeaders = null) : IWebLogBaseSettings
{
	public string ConnectionString { get; } = connectionString;
	public string LogBasePath { get; } = logBasePath;
	public string DefaultRequestFileExtension { get; } = defaultRequestFileExtension;
	public string DefaultResponseFileExtension { get; } = defaultResponseFileExtension;
	public IReadOnlyCollection<string> SensitiveHeaders { get; } = sensitiveHeaders;
}
