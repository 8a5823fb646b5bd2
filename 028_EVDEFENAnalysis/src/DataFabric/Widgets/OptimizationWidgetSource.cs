/*
 * Computes cost-change savings for the configured client, converted into a target currency,
 * together with a count of attempted processings. Two WHERE bodies are built from one filter set.
 * All filters apply to costchangefacts with "changed" as the date column, while only the
 * access-time filters apply to processed with "start". DateFieldName is switched before each
 * GetWhere call so each builder is made for its own table. The single result row becomes
 * OptimizationData, with NULL columns becoming null.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using EVDEFEN.Analysis.DataFabric.Widgets.Data;
using BrivoLio;

namespace EVDEFEN.Analysis.DataFabric.Widgets
{
    public class OptimizationWidgetSource : ClickhouseSimpleSourceBase
    {
        public OptimizationWidgetSource(ClickHouseConnection connection = null) : base(connection)
        {
        }

        /// <summary>
        /// This field backs DateFieldName and is reassigned inside GetOptimizationDataAsync, once
        /// for each table's filter conditions.
        /// </summary>
        private string _dateFieldName;
        public override string DateFieldName => _dateFieldName;

        public async Task<OptimizationData> GetOptimizationDataAsync(FilterBase[] filters, string targetCurrency, 
            CancellationToken ct)
        {
            var backofficeConnection = await GetOpenedConnectionAsync(ct).ConfigureAwait(false) ?? throw new ConfigurationErrorsException("Clickhouse connection not configured");

            // Used only for its Database name when ClientName is null, then disposed in the
            // finally.
            var dbConnection = ObjectFabric.DefaultDbBackend.Connection;
            try
            {
                StringBuilder wherePartSB = new StringBuilder();
                StringBuilder whereProcessedPartSB = new StringBuilder();
                _dateFieldName = "changed";
                // This must run while DateFieldName reports "changed". Swapping it with the next
                // block would give costchangefacts the processed date column.
                GetWhere(filters, wherePartSB, "costchangefacts");

                _dateFieldName = "start";
                // Only filters whose exact runtime type is one of the two access-time classes are
                // kept, so subclasses are excluded; a null filters array makes Where throw
                // ArgumentNullException.
                GetWhere(filters.Where(x=>(x.GetType() == typeof(AccessTimePeriodFilter) || x.GetType() == typeof(AccessTimeRelativeFilter))).ToArray(), whereProcessedPartSB, "processed");

                // Backslashes are doubled before quotes are escaped, so the added backslashes are
                // not doubled again; for example, O'X becomes O\'X. A null currency stays null and
                // renders as empty text.
                string safeTargetCurrency = targetCurrency?.Replace("\\", "\\\\").Replace("'", "\\'");

                // The saving per fact is (old - new) * rate; for example, old 120, new 100 and
                // rate 1.1 give 22. The inner join drops facts whose newtotalcurrency has no
                // matching rate row. The processed subquery counts only rows with
                // is_attempted=true.
                string cmdString = $@"
select sum((costchangefacts.oldtotalamount-costchangefacts.newtotalamount)*cr.rate) profit,
       avg((costchangefacts.oldtotalamount-costchangefacts.newtotalamount)*cr.rate) avg,
       median((costchangefacts.oldtotalamount-costchangefacts.newtotalamount)*cr.rate) median,
       count(distinct costchangefacts.bookingid) costchangecount,
       (select count(*) from processed where processed.clientname='{Configuration.Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? dbConnection.Database}' and {whereProcessedPartSB.ToString()} and processed.is_attempted=true) processed
from costchangefacts
    inner join v_currencyrate_v3(toc='{safeTargetCurrency}', clientname='syvirio') cr on costchangefacts.newtotalcurrency= cr.fromcurrency
where costchangefacts.clientname='{Configuration.Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? dbConnection.Database}' and {wherePartSB}";

                OptimizationData data = null;
                var cmd = backofficeConnection.CreateCommand(cmdString);
                try
                {
                    var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                    try
                    {
                        // data stays null unless NextResultAsync and then ReadAsync both return
                        // true; only the first row is read.
                        if (await reader.NextResultAsync(ct).ConfigureAwait(false))
                            if (await reader.ReadAsync(ct).ConfigureAwait(false))
                            {
                                // The sums and averages become decimals, and Optimized is the
                                // number of distinct bookings with cost changes.
                                data = new OptimizationData
                                {
                                    Profit = reader["profit"] is DBNull ? null : Convert.ToDecimal(reader["profit"]),
                                    AverageProfit = reader["avg"] is DBNull ? null : Convert.ToDecimal(reader["avg"]),
                                    MedianProfit = reader["median"] is DBNull ? null : Convert.ToDecimal(reader["median"]),
                                    Optimized = reader["costchangecount"] is DBNull ? null : Convert.ToInt32(reader["costchangecount"]),
                                    Processed = reader["processed"] is DBNull ? null : Convert.ToInt32(reader["processed"]),
                                };
                            }

                        return data;
                    }
                    finally
                    {
                        if (reader != null) await reader.DisposeAsync();
                    }
                }
                finally
                {
                    if (cmd != null) await cmd.DisposeAsync();
                }
            }
            finally
            {
                if (dbConnection != null) await dbConnection.DisposeAsync();
            }
        }
    }
}
