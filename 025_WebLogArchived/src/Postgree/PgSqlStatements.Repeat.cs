/*
 * Builds the PostgreSQL statements for the wslog table, which is range-partitioned by accesstime
 * into one child table per day, named wslog_yyyyMMdd. RequiredTableFields is the single column
 * list. The create, insert, update and select statements all take their column names from it, and
 * KeyTableFields supplies the primary key and the WHERE clause that picks one row. Some statements
 * are fixed strings with @name parameters for the caller to bind. Others are produced by helpers
 * from dates or id lists, quoting literals inline. The table must exist before any partition is
 * created, and PostgreSQL rejects a row whose accesstime has no matching daily partition.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

namespace WebLog.Archived.Postgree
{
    public static class PgSqlStatements
    {
        public const string TableName = "wslog";
        public const string WhereFromToParametersSql = "(accesstime >= @from and accesstime < @to)";
        /// <summary>
        /// Takes one entry shaped like those in RequiredTableFields. For example, "url text" gives
        /// "ALTER TABLE wslog\nADD url text;".
        /// </summary>
        public static string CreateFieldSql(string fieldDescription) => $"ALTER TABLE {TableName}" + $"\nADD {fieldDescription};";
        public const string IsInBackupSql = "SELECT pg_is_in_backup() as pg_is_in_backup;";
        /// <summary>
        /// Yields one boolean column that is true when any session's application_name starts with
        /// pg_dump.
        /// </summary>
        public const string PgDumpRunningSql = "SELECT (SELECT count(*)>0 from pg_stat_activity where application_name like 'pg_dump%') as pg_dump_running;";

        public static string GetCreatePartitionSql(DateTime forDate)
        {
            // Drops the time of day so the partition bounds fall on midnight. Any time during a
            // day produces the same partition name.
            var current = new DateTime(forDate.Year, forDate.Month, forDate.Day);
            var nextDay = current.AddDays(1);
            // PostgreSQL range partitions include FROM and exclude TO, so a partition spans
            // exactly one calendar day. Its name uses the compact yyyyMMdd form of the same day.
            var sql = $"CREATE TABLE {TableName}_{current.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}" +
                $" PARTITION OF {TableName}" +
                $"\n    FOR VALUES FROM ('{current.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}')" +
                $" TO ('{nextDay.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}');";

            return sql;
        }

        public static string PrepareDropPartitionSql(DateTime deleteDate)
        {
            // Only the date part is formatted, so there is no need to truncate the time. Without
            // IF EXISTS, PostgreSQL raises an error when that partition is absent.
            var sql = $"DROP TABLE {TableName}_{deleteDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)};";
            return sql;
        }

        public static string GetCheckPartitionExistsSql(DateTime forDate)
        {
            var forDateDay = new DateTime(forDate.Year, forDate.Month, forDate.Day);
            var forDateDayFormatted = forDateDay.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

            // Returns one row when a plain table with that partition name exists and none
            // otherwise, so the caller tests for an empty result.
            var sql = $"""
                SELECT relispartition FROM pg_class WHERE relkind='r' and relname ='{TableName}_{forDateDayFormatted}';
                """;

            return sql;
        }

        /// <summary>
        /// Ids containing '%' are matched case-insensitively as ilike patterns. The others go into
        /// one exact IN list. When both kinds occur, or several patterns, the whole clause is
        /// parenthesised, so an outer AND still applies to all. For example, a and b% give
        /// (callcontextid in ('a') or callcontextid ilike 'b%'). An empty input yields an empty string.
        /// </summary>
        public static string WhereDataContextsSql(IEnumerable<string> callContextIds)
        {
            // Reuses an array as it is instead of copying it.
            string[] ccids = callContextIds is string[] cc ? cc : callContextIds.ToArray();
            var noEndPar = ccids.Where(x => !x.Contains('%')).ToArray();
            var endParOnly = ccids.Where(x => x.Contains('%')).ToArray();

            var sb = new StringBuilder();
            bool both = endParOnly.Length != 0 && noEndPar.Length != 0;
            // A lone IN list or a single ilike needs no brackets. Mixing the two kinds, or joining
            // patterns with or, does.
            bool wrap = both || endParOnly.Length > 1;
            if (wrap) sb.AppendLine("(");
            if (noEndPar.Length != 0)
            {
                sb.Append("callcontextid in (");
                for (int i = 0; i < noEndPar.Length; i++)
                {
                    // Doubling each single quote keeps the id one SQL string literal. For example,
                    // o'k becomes 'o''k'.
                    sb.Append('\'').Append(noEndPar[i].Replace("'", "''")).Append('\'');
                    if (i < noEndPar.Length - 1) sb.Append(',');
                }

                sb.AppendLine(")");
            }

            if (both) sb.AppendLine(" or ");
            if (endParOnly.Length != 0)
            {
                for (int i = 0; i < endParOnly.Length; i++)
                {
                    sb.Append("callcontextid ilike '").Append(endParOnly[i].Replace("'", "''")).AppendLine("'");
                    // Adds or only between patterns, so no or is left after the last one.
                    if (i < endParOnly.Length - 1) sb.Append("or ");
                }
            }

            if (wrap) sb.AppendLine(")");

            return sb.ToString();
        }

        public static string WhereSessionsSql(IEnumerable<string> sessionIds)
        {
            // Each id becomes a quoted literal with its quotes doubled. A null id turns into '',
            // because the interpolation renders null as empty.
            return "sessionid in (" +
                $"\n\t{string.Join(",\n\t", sessionIds.Select(x => $"'{x?.Replace("'", "''")}'"))}" +
                "\n)";
        }

        public static string DeleteSql()
        {
            // Uses a strict less-than, so rows exactly at @deleteDate stay. The filter covers one
            // application across all hosts.
            return "delete from wslog where application=@application and accesstime < @deleteDate;";
        }

        /// <summary>
        /// Matches no rows and fails only when wslog does not exist, which makes it a cheap
        /// existence probe.
        /// </summary>
        public static readonly string CheckTableExistenceSql = @"SELECT * FROM wslog WHERE 1=0;";
        /// <summary>
        /// Leaves the EXISTS bracket open, so any text appended must add the filter and close the
        /// parentheses.
        /// </summary>
        public static string HasRecordsBaseSql => @"SELECT EXISTS (
    SELECT 1 FROM ""wslog""";

        /// <summary>
        /// The order of this array fixes the column order of every insert and select built from it.
        /// The first word of each entry is the column name, and the rest is its type and
        /// constraints.
        /// </summary>
        public static readonly string[] RequiredTableFields = new[]
        {
            "processid int NOT NULL",
            "accesstime timestamp without time zone NOT NULL",
            "appendage int NOT NULL",
            "requestid varchar(50)",
            "traceidentifier varchar(250)",
            "duration bigint NOT NULL",
            "archived boolean NOT NULL default FALSE",
            "ok boolean NOT NULL",
            "hasrequest boolean NOT NULL",
            "hasresponse boolean NOT NULL",
            "sequence int",
            "callcontextid text",
            "shelfdate timestamp without time zone",
            "host character varying(150) NOT NULL",
            "application character varying(150) NOT NULL",
            "url text",
            "functionname text",
            "action text",
            "sessionid text",
            "messageid character varying(50)",
            "archivename character varying(250)",
            "headersrq text",
            "headersrs text",
            "error text",
            "exception text",
            "optionalvalues text",
            "requestext text",
            "responseext text"
        };

        /// <summary>
        /// PostgreSQL requires the primary key of a partitioned table to include the partition
        /// column, and accesstime is part of this key.
        /// </summary>
        private static readonly string[] KeyTableFields = new[]
        {
            "host",
            "application",
            "processid",
            "accesstime",
            "appendage"
        };

        public static readonly string CreateTableSql =
            $"""
                CREATE TABLE {TableName}
                		(
                		{string.Join(",\r\n  ", RequiredTableFields)},
                		CONSTRAINT {TableName}_pk PRIMARY KEY ({string.Join(", ", KeyTableFields.Select(x => x.Split()[0]))})
                			) PARTITION BY RANGE (accesstime);

                create index {TableName}_accesstime_application_index
                	on {TableName} (accesstime, application);

                create index {TableName}_callcontextid_accesstime_index
                	on {TableName} (callcontextid, accesstime);

                create index {TableName}_sessionid_index
                	on {TableName} (sessionid);

                create index {TableName}_requestid_index
                	on {TableName} (requestid);

                create index {TableName}_traceidentifier_index
                	on {TableName} (traceidentifier);

                """;

        public static readonly string InsertItemSql =
            $@"INSERT INTO {TableName}(
{string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
)
VALUES ({string.Join(", ", RequiredTableFields.Select(x => "@" + x.Split()[0]))})";

        public static readonly string UpdateItemSql =
            $@"UPDATE {TableName} SET
{string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]).Except(KeyTableFields).Select(x => $"{x}=@{x}"))}
WHERE {string.Join(" AND ", KeyTableFields.Select(x => $"{x}=@{x}"))}";

        /// <summary>
        /// The yyyyMMdd suffix sorts the same way as time, so name order is date order.
        /// </summary>
        public static readonly string GetPartitionNamesSql = "SELECT relname FROM pg_class WHERE relkind='r' and relname like'wslog_%' order by relname;";
        /// <summary>
        /// In this $$ raw string only double braces interpolate, so the key filter comes from the
        /// same KeyTableFields list.
        /// </summary>
        public static readonly string SetArchivedSql =
            $$"""
            UPDATE {{TableName}} SET archived=true, archivename=@archivename
            WHERE {{string.Join(" AND ", KeyTableFields.Select(x => $"{x}=@{x}"))}}
            """;

        public static readonly string SetUnarchivedSql =
            """
            UPDATE wslog SET archived=false, archivename=''
            WHERE host=@host and application=@application and accesstime>=@from and accesstime<@to;
            """;

        public static readonly string SetUnarchivedWithPidsSql =
            """
            UPDATE wslog SET archived=false, archivename=''
            WHERE host=@host and application=@application and accesstime>=@from and accesstime<@to and processid>=@frompid and processid<=@topid;
            """;

        public static readonly string SetArchiveShelfDateSql =
            """
            UPDATE wslog SET shelfdate=@shelfdate
            WHERE host=@host and application=@application and accesstime>=@from and accesstime<@to;
            """;

        public static readonly string SetArchiveShelfDateWithPidsSql =
            """
            UPDATE wslog SET shelfdate=@shelfdate
            WHERE host=@host and application=@application and accesstime>=@from and accesstime<@to and processid>=@frompid and processid<=@topid;
            """;

        /// <summary>
        /// Ends just after where, so the caller must append a condition, such as the output of
        /// WhereDataContextsSql or WhereSessionsSql.
        /// </summary>
        public static readonly string GetBaseSql =
            $"""
            select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
            from {TableName}
            where 
            """;

        public static readonly string GetForDateSql =
            $"""
            select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
            from {TableName}
            where host=@host and application=@application and accesstime >= @from and accesstime < @to
            """;

        /// <summary>
        /// Has no LIMIT and returns one true row per match. Callers can treat any row as a yes.
        /// </summary>
        public static readonly string HasUnarchivedSql =
            """
            select true
            from wslog
            where host=@host and application=@application and accesstime >= @from and accesstime < @to and archived=false
            """;

        public static readonly string GetUnarchivedSql =
            $"""
            select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
            from {TableName}
            where host=@host and application=@application and accesstime >= @from and accesstime < @to and archived=false
            """;

        public static readonly string GetOneSql =
            $"""
            select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
            from {TableName}
            WHERE {string.Join(" AND ", KeyTableFields.Select(x => $"{x}=@{x}"))};
            """;

        /// <summary>
        /// MIN over the names returns the earliest day, because the date suffix sorts lexically in
        /// date order. It yields NULL when no partition exists.
        /// </summary>
        public static readonly string GetOldestPartitionNameSql = "SELECT MIN(relname) FROM pg_class WHERE relkind='r' and relname like 'wslog_%';";
    }
}
