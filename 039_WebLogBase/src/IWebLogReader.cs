using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace WebLogBase
{
    /// <summary>
    /// Web log data access.
    /// </summary>
    public interface IWebLogReader
    {
        /// <summary>
        /// Checks the specified date range for existing records.
        /// </summary>
        bool HasRecords(DateTime? from, DateTime? to);

        /// <summary>
        /// Gets records by the optional development context Id(s), Gds sesion Id(s) and by date range.
        /// </summary>
        IWebLogStoredData[] Get(IEnumerable<string> dataContextIds, IEnumerable<string> gdsSessionIds, DateTime? from, DateTime? to);

        /// <summary>
        /// Checks the specified date range for existing records.
        /// </summary>
        Task<bool> HasRecordsAsync(DateTime? from, DateTime? to, CancellationToken ct);

        /// <summary>
        /// Gets records by the specified session Id.
        /// </summary>
        Task<IWebLogStoredData[]> GetAsync(string sessionId, CancellationToken ct);

        /// <summary>
        /// Gets records by the optional development context Id(s) and by date range.
        /// </summary>
        Task<IWebLogStoredData[]> GetAsync(IEnumerable<string> dataContextIds, DateTime? from, DateTime? to, CancellationToken ct);

        /// <summary>
        /// Gets records by the optional external context Id(s), session Id(s) and by date range.
        /// </summary>
        Task<IWebLogStoredData[]> GetAsync(IEnumerable<string> dataContextIds, IEnumerable<string> sessionIds, DateTime? from, DateTime? to, CancellationToken ct);

        /// <summary>
        /// Gets a log data for specified identification.
        /// </summary>
        IWebLogStoredData GetData(string fullKey);
    }
}
