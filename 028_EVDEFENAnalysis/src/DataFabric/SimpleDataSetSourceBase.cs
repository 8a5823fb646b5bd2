/*
 * Loads rows from ClickHouse into new instances of a type, filling only the properties marked with
 * ClickhouseDataAttribute. GetDataSetAsync asks BuildCommand for the SQL text, runs it over the
 * opened connection and copies each row's columns into a fresh object, matching columns by
 * lowercased name. BuildCommand builds the SELECT from the same marked properties, so the column
 * list and the mapping always agree. The table name comes from the From format, and DateFieldName
 * gives the default sort column. DisposeAsync releases the connection given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using NodaTime;
using NodaTimeHelper;
using BrivoLio;

namespace EVDEFEN.Analysis.DataFabric
{
    public abstract class SimpleDataSetSourceBase : ClickhouseSourceBase, IAsyncDisposable
    {
        protected SimpleDataSetSourceBase(ClickHouseConnection connection) : base(connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// Holds the same connection that is passed to the base constructor, and only DisposeAsync
        /// reads it; the debugger hides it from its views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ClickHouseConnection _connection;
        
        /// <summary>
        /// Returns one object per row across all result blocks. A null filters array adds no filter
        /// conditions, and a null timezoneId falls back to the backoffice timezone setting. The
        /// default limit of 1000 caps the row count, while a null limit drops the LIMIT clause.
        /// </summary>
        protected virtual async Task<TBaseType[]> GetDataSetAsync<TBaseType>(FilterBase[] filters, string timezoneId, CancellationToken ct, int? limit = 1000, int offset = 0, string[] orderBy = null) where TBaseType:new()
        {
            DateTime dt;

            var backofficeConnection = await GetOpenedConnectionAsync(ct).ConfigureAwait(false) ?? throw new System.Configuration.ConfigurationErrorsException("Clickhouse connection not configured");

            // The default backend connection is only used for its Database name, which serves as
            // the client name when ClientName is null; the outer finally disposes it.
            var dbConnection = ObjectFabric.DefaultDbBackend.Connection;
            try
            {
                if (timezoneId == null)
                {
                    timezoneId = BrivoLio.Settings.GlobalSettings.BackofficeTimezoneId;
                }

                // The zone is only used below to convert UTC DateTime values.
                DateTimeZone timezone = TZ.GetTzOrNull(timezoneId);

                // The client name is the lowercased configured ClientName, falling back to the
                // backend database name.
                string cmdString = BuildCommand<TBaseType>(Configuration.Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? dbConnection.Database, filters, timezoneId, limit, offset, orderBy);

                List<TBaseType> ret = new();
                var cmd = backofficeConnection.CreateCommand(cmdString);
                try
                {
                    var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                    try
                    {
                        // The marked properties are collected once per call and reused for every
                        // row.
                        var properties = typeof(TBaseType).GetProperties().
                            Where(p => p.GetCustomAttribute<ClickhouseDataAttribute>() != null).ToArray();
                        // Rows are read from the first result block and from every following one.
                        do
                            while (await reader.ReadAsync(ct).ConfigureAwait(false))
                            {
                                TBaseType data = new TBaseType();

                                foreach (var propInfo in properties)
                                {
                                    ClickhouseDataAttribute mappingAttribute = propInfo.GetCustomAttribute<ClickhouseDataAttribute>();
                                    if (mappingAttribute == null)
                                    {
                                        continue;
                                    }

                                    // The column key is the attribute Name, or the property name
                                    // when Name is null, lowercased to match the lowercased SELECT
                                    // list; for example, a property named OrderId with no Name is
                                    // read from column orderid.
                                    var value = reader[mappingAttribute.Name?.ToLower() ?? propInfo.Name.ToLower()];
                                    // A NULL column leaves the property at the value set by the
                                    // parameterless constructor.
                                    if (value == DBNull.Value)
                                    {
                                        continue;
                                    }

                                    if (value is DateTime)
                                    {
                                        dt = (DateTime)value;
                                        // Only UTC-kind values are shifted; for example, 10:00 UTC
                                        // in a zone at UTC+2 becomes 12:00 with Kind Unspecified.
                                        // Values of any other kind are stored as read.
                                        if (dt.Kind == DateTimeKind.Utc)
                                            dt = Instant.FromDateTimeUtc(dt).InZone(timezone).ToDateTimeUnspecified();
                                        propInfo.SetValue(data, dt);
                                    }
                                    else
                                    {
                                        // Other values are assigned unchanged, so the property
                                        // type must accept the reader's type, or reflection throws
                                        // ArgumentException.
                                        propInfo.SetValue(data, value);
                                    }
                                }

                                ret.Add(data);
                            }
                        while (await reader.NextResultAsync(ct).ConfigureAwait(false));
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

                return ret.ToArray();
            }
            finally
            {
                if (dbConnection != null) await dbConnection.DisposeAsync();
            }
        }

        private string BuildCommand<TBaseType>(string clientName, FilterBase[] filters, string timezoneId, int? limit, int offset, string[] orderBy) where TBaseType : new()
        {
            StringBuilder sb = new StringBuilder();
            string[] fields = typeof(TBaseType).GetProperties().
                Where(p => p.GetCustomAttribute<ClickhouseDataAttribute>() != null).
                Select(p => (p.GetCustomAttribute<ClickhouseDataAttribute>()?.Name ?? p.Name)).ToArray();

            // For a client name of acme the key is "acme_"; a blank name gives an empty key.
            string clientNameKey = string.IsNullOrWhiteSpace(clientName) ? "" :
                (clientName + "_");
            string tableName = string.Format(From, clientNameKey);

            sb.Append("SELECT ");

            // request all required fields
            foreach (string column in fields)
            {
                sb.Append(column.ToLower()).AppendLine(", ");
            }
            // The table name is repeated as its own alias, so the client condition and the filter
            // parts can qualify columns with tableName.
            sb.Append(" FROM ").Append(tableName).Append(" ").AppendLine(tableName);

            sb.AppendLine("WHERE ");
            // This flag tracks whether a condition has already been written, so " and " is placed
            // only between conditions.
            bool bFirst = true;

            if (!string.IsNullOrEmpty(clientName))
            {
                sb.Append(tableName).Append(".clientname = '").Append(clientName).Append('\'').Append(' ');
                bFirst = false;
            }

            if (filters != null && filters.Any())
                foreach (var filter in filters)
                {
                    if (!bFirst) sb.Append(" and ");
                    bFirst = false;
                    // Each filter renders its own condition text, given this source and the table
                    // alias.
                    sb.AppendLine(filter.GetFilterPart(this, tableName));
                }

            // Order by
            sb.Append("ORDER BY ");
            if (orderBy != null && orderBy.Any())
            {
                foreach (string orderItem in orderBy)
                {
                    // Every item must be a dotted identifier with an optional ASC or DESC before
                    // anything is joined. For example, "start desc" passes, while "start; x" or a
                    // null item throws ArgumentException.
                    if (orderItem == null || !OrderByItemPattern.IsMatch(orderItem))
                        throw new ArgumentException("Invalid order by expression", nameof(orderBy));
                }
                sb.AppendLine(string.Join(", ", orderBy));
            } else
            {
                // With no order items, rows are sorted by the subclass's DateFieldName.
                sb.AppendLine(DateFieldName);
            }

            if (limit.HasValue)
            {
                // ClickHouse's offset-first form is used: an offset of 100 with a limit of 50
                // gives "LIMIT 100, 50".
                sb.Append("LIMIT ").Append(offset).Append(", ").AppendLine(limit.Value.ToString());
            }

            return sb.ToString();
        }

        private static readonly Regex OrderByItemPattern = new Regex(
            @"^\s*[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)*(\s+(ASC|DESC))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>
        /// The field is cleared after disposal, so later calls do nothing.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            if (_connection != null)
            {
                await _connection.DisposeAsync();
                _connection = null;
            }
        }
    }
}
