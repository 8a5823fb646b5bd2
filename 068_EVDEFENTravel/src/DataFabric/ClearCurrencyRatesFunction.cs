/*
 * Maintenance function that deletes currency rates older than five years from CurrencyRateEx. The
 * base class calls OnDbMaintenanceAsync with open connections; only the regular connection is
 * used, and the extra one is closed at once. The delete runs with no command timeout, and the
 * result message reports the deleted count together with the threshold.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Delete old currency rates to prevent infinity growth
    /// </summary>
    public class ClearCurrencyRatesFunction : DbMaintenanceFunctionBase
    {
        /// <summary>
        /// Registers under the name ClearCurrencyRates, with a seven-day interval passed to the
        /// maintenance base.
        /// </summary>
        public ClearCurrencyRatesFunction() : base("ClearCurrencyRates", TimeSpan.FromDays(7))
        {
        }

        protected override async Task<SingletonFunctionResult> OnDbMaintenanceAsync(DataContext context,
            DbConnection conn, DbConnection superConn, bool forcedStart, string dataCustomData, CancellationToken ct)
        {
            if (superConn != null)
                await superConn.CloseAsync().ConfigureAwait(false);   //  do not need it for now
            // Rows dated on or before the current UTC time minus five years are removed.
            DateTime dateThreshold = DateTime.UtcNow.AddYears(-5);
            return await DeleteRecordsAsync(conn, dateThreshold, ct).ConfigureAwait(false);
        }

        private async Task<SingletonFunctionResult> DeleteRecordsAsync(DbConnection conn, DateTime dateThreshold,
            CancellationToken ct)
        {
            // A MinValue or future threshold deletes nothing and still reports OK with the
            // threshold.
            if (dateThreshold == DateTime.MinValue || dateThreshold > DateTime.UtcNow)
            {
                return new SingletonFunctionResult(SingleFunctionResultEnum.OK, $"dateThreshold={dateThreshold:u}");
            }

            int deleted;
            await using (var cmd = conn.Command("delete from CurrencyRateEx where RateDate <= @Date")
                .Parameter("@Date", dateThreshold))
            {
                // A zero CommandTimeout means ADO.NET never times out, so a large delete can only
                // stop through cancellation of ct.
                cmd.CommandTimeout = 0; //  unlimited
                deleted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                Logger.Information("Cleared {Deleted} currency rate records older than {Before:u} from table 'CurrencyRateEx'",
                    deleted, dateThreshold);
            }
            return new SingletonFunctionResult(SingleFunctionResultEnum.OK,
                $"Cleared {deleted} currency rate records older than {dateThreshold:u} from table 'CurrencyRateEx'");
        }
    }
}
