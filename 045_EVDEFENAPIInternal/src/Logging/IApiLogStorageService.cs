/*
 * Contract for API call log storage: creating storage as a whole or for one day, deleting logs by
 * an oldest-date cutoff, and reading logs for a date range with request-path filters and IPs to
 * exclude.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.API.Internal.Logging
{
    public interface IApiLogStorageService
    {
        Task<bool> CreateStorageAsync(CancellationToken ct);
        Task<bool> CreateDayStorageAsync(DateTime forDate, CancellationToken ct);
        Task<bool> DeleteLogsAsync(DateTime oldestDate, CancellationToken ct);
        Task<ApiCallLog[]> GetLogsAsync(DateTime fromDate, DateTime toDate, string[] requestPathFilters, string[] excludeIps, CancellationToken ct);
    }
}
