namespace WebLogBase
{
	using System.Collections.Generic;

	/// <summary>
	/// Minimal weblog settings
	/// </summary>
	public interface IWebLogBaseSettings
	{
		/// <summary>
		/// Connection string to the log database.
		/// </summary>
		string ConnectionString { get; }

		/// <summary>
		/// The base path for all stored files.
		/// </summary>
		string LogBasePath { get; }

		/// <summary>
		/// The default extension of the request content files.
		/// </summary>
		string DefaultRequestFileExtension { get; }

		/// <summary>
		/// The default extension of the response content files.
		/// </summary>
		string DefaultResponseFileExtension { get; }

		/// <summary>
		/// Names of headers that should be masked.
		/// </summary>
		IReadOnlyCollection<string> SensitiveHeaders { get; }
	}
}
