namespace WebLogBase
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Log data read from the stored log files.
	/// </summary>
	public interface IWebLogStoredData : IWebLogData
	{
		/// <summary>
		/// Unique identifier of the log.
		/// </summary>
		string FullKey { get; }

		/// <summary>
		/// The necessary header when we use single saas pool server and the name of the web farm. A parameter which identifies the web server which served the request.
		/// </summary>
		string Host { get; set; }

		/// <summary>
		/// Returns true if there is request file.
		/// </summary>
		bool HasRequest { get; }

		/// <summary>
		/// Returns true if there is response file.
		/// </summary>
		bool HasResponse { get; }

		/// <summary>
		/// To indicate data is archived or not.
		/// </summary>
		bool IsArchived { get; }

		/// <summary>
		/// Set only for some stored records; callers must handle null.
		/// </summary>
		DateTime? ShelfDate { get; }

		/// <summary>
		/// The request headers.
		/// </summary>
		string RequestHeaders { get; }

		/// <summary>
		/// The response headers.
		/// </summary>
		string ResponseHeaders { get; }

		/// <summary>
		/// The extension of the request content file. Can be null if file does not exist.
		/// </summary>
		string RequestExt { get; }

		/// <summary>
		/// The extension of the response content file. Can be null if file does not exist.
		/// </summary>
		string ResponseExt { get; }

		/// <summary>
		/// You should call Log.OptionalValue(...) method in order to have data first time.
		/// <para>The table below is created to store these values and the "..." are the column names.</para>
		/// </summary>
		Dictionary<string, List<KeyValuePair<string, string>>> OptionalValues { get; set; }

		/// <summary>
		/// Reads request file as a string.
		/// </summary>
		/// <returns></returns>
		[Obsolete("Use async version of method.")]
		string GetRequestAsString();

		/// <summary>
		/// Reads request file as a string.
		/// </summary>
		/// <param name="ct"></param>
		/// <returns></returns>
		Task<string> GetRequestAsStringAsync(CancellationToken ct);

		/// <summary>
		/// Reads response file as a string.
		/// </summary>
		/// <returns></returns>
		[Obsolete("Use async version of method.")]
		string GetResponseAsString();
		/// <summary>
		/// Reads the response file as a string; check HasResponse first, since the file may not
		/// exist.
		/// </summary>
		Task<string> GetResponseAsStringAsync(CancellationToken ct);
	}
}
