namespace WebLogBase
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;

	/// <summary>
	/// Reads log data from the log base.
	/// </summary>
	public interface IWebLogReader
	{
		/// <summary>
		/// Returns true if there is some data between given dates for the application.
		/// </summary>
		/// <param name="from">Start date of the filter. If null, filter is ignored.</param>
		/// <param name="to">End date of the filter. If null, filter is ignored.</param>
		/// <returns></returns>
		bool HasRecords(DateTime? from, DateTime? to);

		/// <summary>
		/// Gets data with the given session identifier.
		/// </summary>
		/// <param name="dataContextIds">Identifiers of the ../Data folders. Leave null/empty if no filter.</param>
		/// <param name="gdsSessionIds">Session identifiers of the logs. Leave null/empty if no filter.</param>
		/// <param name="from">Start date of the filter. If null, filter is ignored.</param>
		/// <param name="to">End date of the filter. If null, filter is ignored.</param>
		/// <returns></returns>
		IWebLogStoredData[] Get(IEnumerable<string> dataContextIds, IEnumerable<string> gdsSessionIds, DateTime? from, DateTime? to);

		/// <summary>
		/// Returns true if there is some data between given dates for the application.
		/// </summary>
		/// <param name="from">Start date of the filter. If null, filter is ignored.</param>
		/// <param name="to">End date of the filter. If null, filter is ignored.</param>
		/// <param name="ct"><see cref="CancellationToken"/></param>
		/// <returns></returns>
		Task<bool> HasRecordsAsync(DateTime? from, DateTime? to, CancellationToken ct);

		/// <summary>
		/// Gets data with the given session identifier.
		/// </summary>
		/// <param name="sessionId">GDS SessionId</param>
		/// <param name="ct"><see cref="CancellationToken"/></param>
		/// <returns></returns>
		Task<IWebLogStoredData[]> GetAsync(string sessionId, CancellationToken ct);

		/// <summary>
		/// Returns an array of log data filtered with the given datacontexts.
		/// </summary>
		/// <param name="dataContextIds">Array of datacontext Ids (aka. pccs)</param>
		/// <param name="from">Start date of the filter. If null, filter is ignored.</param>
		/// <param name="to">End date of the filter. If null, filter is ignored.</param>
		/// <param name="ct"><see cref="CancellationToken"/></param>
		/// <returns></returns>
		Task<IWebLogStoredData[]> GetAsync(IEnumerable<string> dataContextIds, DateTime? from, DateTime? to, CancellationToken ct);

		/// <summary>
		/// Returns an array of log data filtered with the given datacontexts.
		/// </summary>
		/// <param name="dataContextIds">Array of datacontext Ids (aka. pccs)</param>
		/// <param name="sessionIds">Array of GDS session Ids</param>
		/// <param name="from">Start date of the filter. If null, filter is ignored.</param>
		/// <param name="to">End date of the filter. If null, filter is ignored.</param>
		/// <param name="ct"><see cref="CancellationToken"/></param>
		/// <returns></returns>
		Task<IWebLogStoredData[]> GetAsync(IEnumerable<string> dataContextIds, IEnumerable<string> sessionIds, DateTime? from, DateTime? to, CancellationToken ct);

		/// <summary>
		/// Returns a stored data filtered with the primary key.
		/// </summary>
		/// <param name="fullKey">Primary key of the request</param>
		/// <returns></returns>
		IWebLogStoredData GetData(string fullKey);
	}
}
