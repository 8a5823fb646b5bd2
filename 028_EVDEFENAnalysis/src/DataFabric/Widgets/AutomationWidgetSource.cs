/*
 * Counts, for the configured client, the distinct scheme instances, distinct main items and
 * session rows in the processed table, narrowed by the given filters. The query method sets
 * DateFieldName to "start" before GetWhere builds the filter conditions for the processed alias.
 * The single result row is turned into AutomationData, with NULL columns becoming null.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using EVDEFEN.Analysis.DataFabric.Widgets.Data;
using BrivoLio;

namespace EVDEFEN.Analysis.DataFabric.Widgets
{
    public class AutomationWidgetSource : ClickhouseSimpleSourceBase
    {
        public AutomationWidgetSource(ClickHouseConnection connection = null) : base(connection)
        {
        }

        /// <summary>
        /// This field backs DateFieldName. It is null until GetAutomationDataAsync sets it before
        /// building the filter conditions.
        /// </summary>
        private string _dateFieldName;
        public override string DateFieldName => _dateFieldName;

        public async Task<AutomationData> GetAutomationDataAsync(FilterBase[] filters,
            CancellationToken ct)
        {
            var backofficeConnection = await GetOpenedConnectionAsync(ct).ConfigureAwait(false) ?? throw new ConfigurationErrorsException("Clickhouse connection not configured");

            // Used only for its Database name when ClientName is null, then disposed in the
            // finally.
            var dbConnection = ObjectFabric.DefaultDbBackend.Connection;
            try
            {
                StringBuilder whereProcessedPartSB = new StringBuilder();
                _dateFieldName = "start";
                // The conditions written into this builder go after "and" in the query, so they
                // must form a valid boolean expression.
                GetWhere(filters, whereProcessedPartSB, "processed");

                // The client name is placed in the query with the same fallback that the base
                // data-set query uses.
                string cmdString = $@"select count(distinct processed.schemeinstanceid) instances,
    count(distinct processed.mainitem) objects,
    count(processed.sessionid) processings

from processed processed
where processed.clientname='{Configuration.Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? dbConnection.Database}' and {whereProcessedPartSB}";

                AutomationData data = null;
                var cmd = backofficeConnection.CreateCommand(cmdString);
                try
                {
                    var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                    try
                    {
                        // data stays null unless NextResultAsync and then ReadAsync both return
                        // true, and only the first row is read.
                        if (await reader.NextResultAsync(ct).ConfigureAwait(false))
                            if (await reader.ReadAsync(ct).ConfigureAwait(false))
                            {
                                // Each count goes through Convert.ToInt32, so a count above
                                // Int32.MaxValue throws OverflowException.
                                data = new AutomationData
                                {
                                    ProcessedInstances = reader["instances"] is DBNull ? null : Convert.ToInt32(reader["instances"]),
                                    ProcessedObjects = reader["objects"] is DBNull ? null : Convert.ToInt32(reader["objects"]),
                                    Processings = reader["processings"] is DBNull ? null : Convert.ToInt32(reader["processings"])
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
