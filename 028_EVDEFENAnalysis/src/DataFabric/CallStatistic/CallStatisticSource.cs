/*
 * Runs a date-grouped count query against ClickHouse and folds the result rows into CallsCount
 * buckets by date. The three narrower overloads only normalise their group-field arguments into a
 * YGroup array and forward to the full overload. That overload opens the connection, resolves the
 * timezone and agency, takes the command text from the base class and reads every result block.
 * The overridden properties supply the base class with the table, the date field and the count
 * expression.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using MoreLinq;
using NodaTimeHelper;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Settings;
namespace EVDEFEN.Analysis.DataFabric.CallStatistic
{
    public class CallStatisticSource : GroupedCountsStatisticBase
    {
        public CallStatisticSource(ClickHouseConnection connection)
            : base(connection)
        {
        }

        public Task<CallsCount[]> GetGroupedCallsAsync(FilterBase[] filters, YGroup<GroupFieldsEnum> groupField, CancellationToken ct, TimeGrainEnum timeGrain = TimeGrainEnum.Day, string timezoneId = null)
        {
            return GetGroupedCallsAsync(filters, new[] { groupField }, ct, timeGrain, timezoneId);
        }

        public Task<CallsCount[]> GetGroupedCallsAsync(FilterBase[] filters, GroupFieldsEnum groupField, CancellationToken ct, TimeGrainEnum timeGrain = TimeGrainEnum.Day, string timezoneId = null)
        {
            // A single enum value is wrapped into its matching YGroup, so every path shares the
            // same reader logic.
            return GetGroupedCallsAsync(filters, new[] { YGroup<GroupFieldsEnum>.GetGroupForField(groupField) }, ct, timeGrain, timezoneId);
        }

        public Task<CallsCount[]> GetGroupedCallsAsync(
            FilterBase[] filters,
            GroupFieldsEnum[] groupFields,
            CancellationToken ct,
            TimeGrainEnum timeGrain = TimeGrainEnum.Day,
            string timezoneId = null)
        {
            return GetGroupedCallsAsync(filters,
                groupFields.Select(x => YGroup<GroupFieldsEnum>.GetGroupForField(x)).ToArray(), ct, timeGrain, timezoneId);
        }

        public async Task<CallsCount[]> GetGroupedCallsAsync(
            FilterBase[] filters,
            YGroup<GroupFieldsEnum>[] groupFields,
            CancellationToken ct,
            TimeGrainEnum timeGrain = TimeGrainEnum.Day,
            string timezoneId = null)
        {
            var connection = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
            // Used here only for its Database name, which is the fallback agency when the instance
            // has no client name. It is disposed when the method returns.
            await using var dbConn = BrivoLio.ObjectFabric.DefaultDbBackend.Connection;
            if (timezoneId is null)
            {
                // With no caller timezone, the back-office timezone is used both for the query
                // text and for converting UTC dates below.
                timezoneId = GlobalSettings.BackofficeTimezoneId;
            }

            var timezone = TZ.GetTzOrNull(timezoneId);
            var agency = Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? dbConn.Database;

            string cmdString = BuildDateGroupedCommand(agency, filters, groupFields, timeGrain, timezoneId, "count");

            var ret = new List<CallsCount>();

            await using (var cmd = connection.CreateCommand(cmdString))
            await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
            {
                DateTime? currDate = null;
                CallsCount data = null;
                // Rows are read from the first result block and from every following one.
                do
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    var date = Convert.ToDateTime(reader["date"]);
                    // Only UTC values are shifted into the resolved zone. Dates of any other kind
                    // are kept as read.
                    if (date.Kind == DateTimeKind.Utc)
                        date = NodaTime.Instant.FromDateTimeUtc(date).InZone(timezone).ToDateTimeUnspecified();

                    // A row joins the current bucket only while its date equals the previous row's
                    // date. If the same date comes back after a different one, it starts a second
                    // CallsCount.
                    if (date != currDate || data is null)
                    {
                        data = new CallsCount(date);
                        ret.Add(data);
                        currDate = date;
                    }

                    var fieldNames = new Dictionary<string, string>();
                    foreach (var groupField in groupFields)
                    {
                        // Null and blank group values are left out, so a row whose fields are all
                        // empty adds an empty dictionary as its key.
                        var f = reader[groupField.DbFieldName] == DBNull.Value ? null : reader[groupField.DbFieldName];
                        if (!string.IsNullOrWhiteSpace(f?.ToString()))
                        {
                            fieldNames[groupField.DbFieldName] = f.ToString();
                        }
                    }

                    var count = Convert.ToInt64(reader["value"]);

                    // Each row supplies a new dictionary instance, and Dictionary compares by
                    // reference. These keys therefore never clash, even when two rows carry the
                    // same field values.
                    data.GroupedCounts.Add(fieldNames, count);
                }
                while (await reader.NextResultAsync(ct).ConfigureAwait(false));
            }

            return ret.ToArray();
        }

        public override string DateFieldName { get => "accesstime"; }

        public override string CountFieldName { get => "*"; }

        protected override string TableName { get => "{0}callhistory"; }
    }
}
