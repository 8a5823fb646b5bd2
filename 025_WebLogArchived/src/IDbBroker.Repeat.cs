/*
 * Declares the data-access contract for stored log records: initialising storage, adding and
 * updating records, querying them by session, data context, time range or full key, tracking
 * archive state and shelf dates, deleting old rows and creating date partitions. Most operations
 * come in asynchronous form, taking a CancellationToken, with a few synchronous counterparts.
 */
using System;

namespace WebLog.Archived
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Only signatures are given here, so each implementation decides what the bool results, counts
    /// and empty arrays mean on failure or no match.
    /// </summary>
    public interface IDbBroker
    {
        bool Init();
        Task<bool> InitAsync(CancellationToken ct);
        Task<bool> AddAsync(DbStoredData storedData);
        Task<bool> UpdateAsync(DbStoredData storedData);
        public Task<bool> SetXmlIsArchivedAsync(DbStoredData storedData, CancellationToken ct);
        /// <summary>
        /// Unlike the single-item form, this returns an int rather than a bool.
        /// </summary>
        public Task<int> SetXmlIsArchivedBulkCopyAsync(IReadOnlyCollection<DbStoredData> items, CancellationToken ct);
        /// <summary>
        /// This is the only bulk update that takes no CancellationToken.
        /// </summary>
        public Task<bool> SetArchiveShelfDateAsync(string appName, DateTime archiveDate, int fromPid, int toPid, DateTime shelfTimeUtc);
        public Task<DbStoredData[]> GetBySessionAsync(string sessionId, CancellationToken ct);
        /// <summary>
        /// The nullable from and to parameters make the time bounds optional.
        /// </summary>
        Task<DbStoredData[]> GetByDataContextsAsync(IEnumerable<string> dataContextIds, DateTime? from, DateTime? to, CancellationToken ct);
        Task<DbStoredData[]> GetAsync(IEnumerable<string> dataContextIds, IEnumerable<string> sessionIds, DateTime? from, DateTime? to, CancellationToken ct);
        public Task<bool> DeleteAsync(DateTime to, string appName, CancellationToken ct);
        public DbStoredData[] Get(IEnumerable<string> dataContextIds, IEnumerable<string> sessionIds, DateTime? from, DateTime? to);
        public bool HasRecords(DateTime? from, DateTime? to);
        public Task<bool> HasRecordsAsync(DateTime? from, DateTime? to, CancellationToken ct);
        public Task<bool> HasUnarchivedAsync(string host, string applicationName, DateTime date, CancellationToken ct);
        public Task<List<DbStoredData>> GetUnarchivedAsync(string host, string applicationName, DateTime date, CancellationToken ct);
        public Task<DbStoredData[]> GetForDateAsync(string host, string applicationName, DateTime date, CancellationToken ct);
        /// <summary>
        /// Returns an int, while the other state-changing methods mostly return bool.
        /// </summary>
        public Task<int> MarkUnarchivedAsync(string machineName, string applicationName, DateTime date, int fromPid, int toPid, CancellationToken ct);
        public DbStoredData GetByFullKey(string fullKey);
        public Task<bool> CreatePartitionAsync(DateTime date, CancellationToken ct);
    }
}
