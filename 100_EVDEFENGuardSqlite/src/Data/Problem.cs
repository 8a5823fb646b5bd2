/*
 * Stores and loads problem records in a SQLite table. The class supplies the table's name, its
 * creation script and column-adding upgrades, plus static queries that each build a command on a
 * connection the caller passes in. Every query that returns full records selects the same column
 * set and hands each row to FillProblem, which turns the stored text back into an enum, UTC
 * timestamps, a TimeSpan and a timestamp array. Save formats those values the other way, so the
 * two must stay in step. Attachment bodies are never loaded with a record and are read only
 * through GetAttachmentBodyBase64.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Sqlite.Data
{
    /// <summary>
    /// Table definition for problem records, built on DbTableBase: it overrides Name, CreateSql and
    /// Upgrade, and its static helpers do all reads and writes.
    /// </summary>
    [SuppressMessage("ReSharper", "UseIndexFromEndExpression")]
    public class Problem : DbTableBase
    {
        public override string Name => "Problem";

        /// <summary>
        /// Timestamps are stored as TEXT in the round-trip "O" format and NotificationDelay as TEXT
        /// in the "g" TimeSpan format. Any change to how these columns are written in Save must be
        /// mirrored in FillProblem.
        /// </summary>
        public override string CreateSql => @"create table Problem
(
    Id                  INTEGER
        constraint Problem_pk
            primary key autoincrement,
    ProblemDetectorId   TEXT    not null,
    Importance          TEXT    not null,
    ExecutionModule     TEXT,
    ExecutionContext    TEXT,
    ProblemData         TEXT,
    IsActive            BOOLEAN not null,
    IsTest              BOOLEAN not null,
    StartUtc            TEXT    not null,
    FailCount           INTEGER not null,
    FinishUtc           TEXT,
    NotificationDelay   TEXT,
    ObservationTimesUtc TEXT    not null,
    AttachmentName      TEXT,
    AttachmentMimeType  TEXT,
    AttachmentBody      BLOB,
    AttachmentBodyPath  TEXT
);

create unique index Problem_Id_uindex
    on Problem (Id);

create index Problem_IsActive_index
    on Problem (IsActive);
";

        /// <summary>
        /// Runs once for each target schema version and adds the column that version introduced. It
        /// then always defers to the base implementation.
        /// </summary>
        public override bool Upgrade(SqliteConnection conn, int toVersion)
        {
            // Version 5 adds NotificationDelay. Existing rows get NULL, which FillProblem reads as
            // TimeSpan.Zero.
            if (toVersion == 5)
            {
                try
                {
                    using var command = new SqliteCommand("alter table Problem add NotificationDelay TEXT;", conn);
                    command.ExecuteNonQuery();
                }
                catch (SqliteException ex)
                {
                    // A "duplicate column name" error means the column already exists, so running
                    // the upgrade again is harmless. Any other SQLite error is rethrown.
                    if (!ex.Message.Contains("duplicate column name: NotificationDelay", StringComparison.InvariantCultureIgnoreCase)) throw;
                }
            }

            if (toVersion == 7)
            {
                try
                {
                    // The column is added with a default of true because a not-null column needs a
                    // value for rows that already exist.
                    using var command = new SqliteCommand("alter table Problem add IsTest BOOLEAN default true not null;", conn);
                    command.ExecuteNonQuery();
                }
                catch (SqliteException ex)
                {
                    if (!ex.Message.Contains("duplicate column name: IsTest", StringComparison.InvariantCultureIgnoreCase)) throw;
                }
            }

            if (toVersion == 8)
            {
                try
                {
                    // Version 8 adds AttachmentBodyPath as a nullable column, so no default value
                    // is needed.
                    using var command = new SqliteCommand("alter table Problem add AttachmentBodyPath TEXT;", conn);
                    command.ExecuteNonQuery();
                }
                catch (SqliteException ex)
                {
                    if (!ex.Message.Contains("duplicate column name: AttachmentBodyPath", StringComparison.InvariantCultureIgnoreCase)) throw;
                }
            }

            // The base implementation still runs after this table's own alterations.
            return base.Upgrade(conn, toVersion);
        }

        /// <summary>
        /// Returns the newest active problem for a detector. Each of module, context and data
        /// narrows the match only when it is non-null; a null argument means "any value" for that
        /// column. Returns null when nothing matches.
        /// </summary>
        public static IProblem FindOpen(SqliteConnection conn, string problemDetectorId, string executionModule, string executionContext, string problemData)
        {
            var query = new StringBuilder(@"select Id, ProblemDetectorId, Importance, ExecutionModule, ExecutionContext, ProblemData, IsActive, StartUtc, FailCount, FinishUtc, 
NotificationDelay, ObservationTimesUtc, AttachmentName, AttachmentMimeType, IsTest, AttachmentBodyPath
from Problem
where ProblemDetectorId = @id
and IsActive=true
");

            // The optional clauses are appended in the same order as their parameters further
            // down. The SQL text and the parameter list must agree on which filters are present.
            if (executionModule != null) query.AppendLine("and ExecutionModule=@executionModule");
            if (executionContext != null) query.AppendLine("and ExecutionContext=@executionContext");
            if (problemData != null) query.AppendLine("and ProblemData=@problemData");

            query.Append("order by Id desc");

            using var command = new SqliteCommand(query.ToString(), conn);
            command.Parameters.Add(new SqliteParameter("@id", problemDetectorId));
            if (executionModule != null) command.Parameters.Add(new SqliteParameter("@executionModule", executionModule));
            if (executionContext != null) command.Parameters.Add(new SqliteParameter("@executionContext", executionContext));
            if (problemData != null) command.Parameters.Add(new SqliteParameter("@problemData", problemData));

            // SingleRow together with "order by Id desc" means only the row with the highest Id is
            // read.
            using var reader = command.ExecuteReader(CommandBehavior.SingleRow);
            if (!reader.Read()) return default;
            return FillProblem(reader);
        }


        /// <summary>
        /// Returns the Ids of active problems for a detector, newest first. Unlike the
        /// five-argument overload, a null module or context here requires that column to be NULL
        /// rather than ignoring it.
        /// </summary>
        public static long[] FindOpen(SqliteConnection conn, string problemDetectorId, string executionModule, string executionContext)
        {
            var query = new StringBuilder(@"select Id
from Problem
where ProblemDetectorId = @id
  and IsActive=true
");

            // A parameter is bound only for non-null values, because the "is null" branch has no
            // placeholder to fill.
            query.AppendLine(executionModule == null ? "and ExecutionModule is null" : "and ExecutionModule=@executionModule");
            query.AppendLine(executionContext == null ? "and ExecutionContext is null" : "and ExecutionContext=@executionContext");

            query.Append("order by Id desc");

            using var command = new SqliteCommand(query.ToString(), conn);
            command.Parameters.Add(new SqliteParameter("@id", problemDetectorId));
            if (executionModule != null) command.Parameters.Add(new SqliteParameter("@executionModule", executionModule));
            if (executionContext != null) command.Parameters.Add(new SqliteParameter("@executionContext", executionContext));

            var id = new List<long>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var i = reader.GetInt32(0);
                id.Add(i);
            }

            return id.ToArray();
        }


        /// <summary>
        /// Returns every active problem for a detector as full records, newest first, with no
        /// further filtering.
        /// </summary>
        public static IProblem[] FindOpen(SqliteConnection conn, string problemDetectorId)
        {
            var query = @"select Id, ProblemDetectorId, Importance, ExecutionModule, ExecutionContext, ProblemData, IsActive, StartUtc, FailCount, FinishUtc, 
NotificationDelay, ObservationTimesUtc, AttachmentName, AttachmentMimeType, IsTest, AttachmentBodyPath
from Problem
where ProblemDetectorId = @id
and IsActive=true
order by Id desc
";

            using var command = new SqliteCommand(query, conn);
            command.Parameters.Add(new SqliteParameter("@id", problemDetectorId));

            var result = new List<IProblem>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var problem = FillProblem(reader);
                result.Add(problem);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Builds a record from the current reader row by looking up each column by name. Column
        /// order in the SELECT does not matter, but every column read here must be selected.
        /// </summary>
        private static IProblem FillProblem(SqliteDataReader reader)
        {
            var id = (long)reader["Id"];
            var problemDetectorId = (string)reader["ProblemDetectorId"];
            // The stored text must be the exact name of an enum member; Enum.Parse throws on
            // anything else.
            var importance = (ProblemImportanceEnum)Enum.Parse(typeof(ProblemImportanceEnum), (string)reader["Importance"]);
            var executionModule = reader.IsDBNull(reader.GetOrdinal("ExecutionModule")) ? null : reader.GetString(reader.GetOrdinal("ExecutionModule"));
            var executionContext = reader.IsDBNull(reader.GetOrdinal("ExecutionContext")) ? null : reader.GetString(reader.GetOrdinal("ExecutionContext"));
            var problemData = reader.IsDBNull(reader.GetOrdinal("ProblemData")) ? null : reader.GetString(reader.GetOrdinal("ProblemData"));
            var isActive = reader.GetBoolean(reader.GetOrdinal("IsActive"));
            // The "O" format combined with AssumeUniversal and AdjustToUniversal produces a
            // DateTime of kind Utc. Text in any other format throws.
            var startUtc = DateTime.ParseExact((string)reader["StartUtc"], "O", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
            var failCount = reader.GetInt32(reader.GetOrdinal("FailCount"));
            DateTime? finishUtc = reader.IsDBNull(reader.GetOrdinal("FinishUtc")) ? default(DateTime?) : DateTime.ParseExact((string)reader["FinishUtc"], "O", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
            // A NULL delay becomes TimeSpan.Zero. Otherwise the text must be in "g" format, for
            // example "1:30:00", which parses to one and a half hours.
            var notificationDelay = reader.IsDBNull(reader.GetOrdinal("NotificationDelay")) ? TimeSpan.Zero : TimeSpan.ParseExact((string)reader["NotificationDelay"], "g", CultureInfo.InvariantCulture);
            var observationTimesUtcStr = reader.IsDBNull(reader.GetOrdinal("ObservationTimesUtc")) ? null : reader.GetString(reader.GetOrdinal("ObservationTimesUtc"));
            DateTime[] observationTimesUtc;
            if (observationTimesUtcStr == null)
            {
                observationTimesUtc = [];
            }
            else
            {
                // The column holds ";"-separated "O" timestamps. Empty segments are dropped, and
                // unparsable segments become MinValue and are filtered out. For example, one valid
                // entry followed by one garbled entry yields a one-element array.
                observationTimesUtc = observationTimesUtcStr
                    .Split(';', StringSplitOptions.RemoveEmptyEntries)
                    .Select(x =>
                    {
                        if (DateTime.TryParseExact(x, "O", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var dt)) return dt;
                        return DateTime.MinValue;
                    })
                    .Where(x => x > DateTime.MinValue)
                    .ToArray();
            }
            var attachmentName = reader.IsDBNull(reader.GetOrdinal("AttachmentName")) ? null : reader.GetString(reader.GetOrdinal("AttachmentName"));
            var attachmentMimeType = reader.IsDBNull(reader.GetOrdinal("AttachmentMimeType")) ? null : reader.GetString(reader.GetOrdinal("AttachmentMimeType"));
            var attachmentBodyPath = reader.IsDBNull(reader.GetOrdinal("AttachmentBodyPath")) ? null : reader.GetString(reader.GetOrdinal("AttachmentBodyPath"));
            var isTest = reader.GetBoolean(reader.GetOrdinal("IsTest"));

            // The attachment body argument is passed as null because the body column is never
            // selected here. Only the body path is carried on the record.
            var problem = new EVDEFEN.Guard.Core.Problem(
                id,
                problemDetectorId,
                importance,
                executionModule,
                executionContext,
                problemData,
                isActive,
                startUtc,
                failCount,
                finishUtc,
                notificationDelay,
                observationTimesUtc,
                attachmentName,
                attachmentMimeType,
                null,
                attachmentBodyPath, //body bot not required in lists
                isTest
            );
            return problem;
        }

        /// <summary>
        /// Inserts when the record's Id is zero or negative and updates otherwise. Returns true
        /// when exactly one row was updated, or when the insert produced a positive Id.
        /// </summary>
        public static bool Save(SqliteConnection conn, IProblem problem)
        {
            if (problem.Id > 0)
            {
                // The update rewrites status and detail columns only. StartUtc and the attachment
                // columns keep whatever values the insert wrote.
                var query = @"update Problem
set ProblemDetectorId=@ProblemDetectorId,
    Importance=@Importance,
    ExecutionModule=@ExecutionModule, 
    ExecutionContext=@ExecutionContext,
    ProblemData=@ProblemData,
    IsActive=@IsActive,
    FailCount=@FailCount, 
    FinishUtc=@FinishUtc,
    NotificationDelay=@NotificationDelay,
    ObservationTimesUtc=@ObservationTimesUtc,
    IsTest=@IsTest
where Id = @id";

                using var command = new SqliteCommand(query, conn);
                command.Parameters.Add(new SqliteParameter("@id", problem.Id));
                command.Parameters.Add(new SqliteParameter("@ProblemDetectorId", problem.ProblemDetectorId));
                command.Parameters.Add(new SqliteParameter("@Importance", problem.Importance.ToString()));
                // Null, empty and whitespace-only strings are all stored as NULL, so they read
                // back as null.
                command.Parameters.Add(new SqliteParameter("@ExecutionModule", string.IsNullOrWhiteSpace(problem.ExecutionModule) ? DBNull.Value : problem.ExecutionModule));
                command.Parameters.Add(new SqliteParameter("@ExecutionContext", string.IsNullOrWhiteSpace(problem.ExecutionContext) ? DBNull.Value : problem.ExecutionContext));
                command.Parameters.Add(new SqliteParameter("@ProblemData", string.IsNullOrWhiteSpace(problem.Data) ? DBNull.Value : problem.Data));
                command.Parameters.Add(new SqliteParameter("@IsActive", problem.IsActive));
                command.Parameters.Add(new SqliteParameter("@FailCount", problem.FailCount));
                // For a nullable DateTime, comparing with default tests for null, so a missing
                // finish time is stored as NULL.
                command.Parameters.Add(new SqliteParameter("@FinishUtc", problem.FinishUtc == default ? DBNull.Value : problem.FinishUtc.Value.ToString("O", CultureInfo.InvariantCulture)));
                command.Parameters.Add(new SqliteParameter("@NotificationDelay", problem.NotificationDelay.ToString("g", CultureInfo.InvariantCulture)));
                // An empty or null array is written as NULL. Otherwise the timestamps are joined
                // with ";" in "O" format, which is the form FillProblem splits and parses.
                command.Parameters.Add(new SqliteParameter("@ObservationTimesUtc", problem.ObservationTimesUtc is not { Length: > 0 } ? DBNull.Value : string.Join(";", problem.ObservationTimesUtc.Select(x => x.ToString("O", CultureInfo.InvariantCulture)))));
                command.Parameters.Add(new SqliteParameter("@IsTest", problem.IsTestProblem));
                var result = command.ExecuteNonQuery();
                // If no row carries this Id, nothing is written and the method returns false; no
                // insert is attempted.
                return result == 1;
            }

            {
                // The "returning Id" clause hands back the autoincrement key from the same
                // statement, so no separate last-insert query is needed.
                var query = @"insert into Problem
(ProblemDetectorId, Importance, ExecutionModule, ExecutionContext, ProblemData, IsActive, StartUtc, FailCount, FinishUtc, NotificationDelay, ObservationTimesUtc, AttachmentName, AttachmentMimeType, AttachmentBody, AttachmentBodyPath, IsTest)
values(@ProblemDetectorId, @Importance, @ExecutionModule, @ExecutionContext, @ProblemData, @IsActive, @StartUtc, @FailCount, @FinishUtc, @NotificationDelay, @ObservationTimesUtc, @AttachmentName, @AttachmentMimeType, @AttachmentBody, @AttachmentBodyPath, @IsTest)
returning Id";
                using var command = new SqliteCommand(query, conn);
                command.Parameters.Add(new SqliteParameter("@ProblemDetectorId", problem.ProblemDetectorId));
                command.Parameters.Add(new SqliteParameter("@Importance", problem.Importance.ToString()));
                command.Parameters.Add(new SqliteParameter("@ExecutionModule", string.IsNullOrWhiteSpace(problem.ExecutionModule) ? DBNull.Value : problem.ExecutionModule));
                command.Parameters.Add(new SqliteParameter("@ExecutionContext", string.IsNullOrWhiteSpace(problem.ExecutionContext) ? DBNull.Value : problem.ExecutionContext));
                command.Parameters.Add(new SqliteParameter("@ProblemData", string.IsNullOrWhiteSpace(problem.Data) ? DBNull.Value : problem.Data));
                command.Parameters.Add(new SqliteParameter("@IsActive", problem.IsActive));
                command.Parameters.Add(new SqliteParameter("@StartUtc", problem.StartUtc.ToString("O", CultureInfo.InvariantCulture)));
                command.Parameters.Add(new SqliteParameter("@FailCount", problem.FailCount));
                command.Parameters.Add(new SqliteParameter("@FinishUtc", problem.FinishUtc == default ? DBNull.Value : problem.FinishUtc.Value.ToString("O", CultureInfo.InvariantCulture)));
                command.Parameters.Add(new SqliteParameter("@NotificationDelay", problem.NotificationDelay.ToString("g", CultureInfo.InvariantCulture)));
                command.Parameters.Add(new SqliteParameter("@ObservationTimesUtc", problem.ObservationTimesUtc is not { Length: > 0 } ? DBNull.Value : string.Join(";", problem.ObservationTimesUtc.Select(x => x.ToString("O", CultureInfo.InvariantCulture)))));
                command.Parameters.Add(new SqliteParameter("@AttachmentName", string.IsNullOrWhiteSpace(problem.AttachmentName) ? DBNull.Value : problem.AttachmentName));
                command.Parameters.Add(new SqliteParameter("@AttachmentMimeType", string.IsNullOrWhiteSpace(problem.AttachmentMimeType) ? DBNull.Value : problem.AttachmentMimeType));
                // The Base64 text goes into the BLOB column as a string. GetAttachmentBodyBase64
                // reads it back with GetString.
                command.Parameters.Add(new SqliteParameter("@AttachmentBody", string.IsNullOrWhiteSpace(problem.AttachmentBodyBase64) ? DBNull.Value : problem.AttachmentBodyBase64));
                command.Parameters.Add(new SqliteParameter("@AttachmentBodyPath", string.IsNullOrWhiteSpace(problem.AttachmentBodyPath) ? DBNull.Value : problem.AttachmentBodyPath));
                command.Parameters.Add(new SqliteParameter("@IsTest", problem.IsTestProblem));
                // The Id returned by the database is written onto the passed record. When nothing
                // comes back, the Id is set to 0 and the method returns false.
                var lastInsertId = (long?)command.ExecuteScalar();
                problem.Id = lastInsertId ?? default;
                return lastInsertId > 0;
            }
        }

        /// <summary>
        /// Loads one record by Id, whether it is active or not. Returns null when no row has that
        /// Id.
        /// </summary>
        public static IProblem Get(SqliteConnection conn, long problemId)
        {
            var query = @"select Id, ProblemDetectorId, Importance, ExecutionModule, ExecutionContext, ProblemData, IsActive, StartUtc, FailCount, FinishUtc, NotificationDelay, ObservationTimesUtc,
AttachmentName, AttachmentMimeType, IsTest, AttachmentBodyPath
from Problem
where Id = @id
";
            using var command = new SqliteCommand(query, conn);
            command.Parameters.Add(new SqliteParameter("@id", problemId));
            using var reader = command.ExecuteReader(CommandBehavior.SingleRow);
            if (reader.Read()) return FillProblem(reader);
            return null;
        }

        /// <summary>кодированный в Base64 вложенный файл к проблеме</summary>
        public static string GetAttachmentBodyBase64(SqliteConnection conn, long problemId)
        {
            // Reads only the attachment column, so a large body is loaded only when it is actually
            // asked for.
            var query = @"select AttachmentBody
from Problem
where Id = @id
";
            using var command = new SqliteCommand(query, conn);
            command.Parameters.Add(new SqliteParameter("@id", problemId));
            using var reader = command.ExecuteReader(CommandBehavior.SingleRow);
            // A missing row and a NULL body both give null.
            if (reader.Read()) return reader.IsDBNull(0) ? null : reader.GetString(0);
            return null;
        }


        /// <summary>
        /// Returns the Ids of all active problems across every detector. The query has no ORDER BY,
        /// so the order of the result is not fixed.
        /// </summary>
        public static long[] GetAllOpenIds(SqliteConnection conn)
        {
            StringBuilder query = new(@"select Id
from Problem
where IsActive=true
");
            using var command = new SqliteCommand(query.ToString(), conn);

            var result = new List<long>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var i = reader.GetInt32(0);
                result.Add(i);
            }

            return result.ToArray();
        }


        public static long[] FindOpenIds(SqliteConnection conn, ProblemImportanceEnum importance)
        {
            // Keeps each enum member whose underlying value is at most the given one. Passing the
            // second-lowest member, for example, selects the two lowest members.
            var importancies = Enum.GetValues(typeof(ProblemImportanceEnum)).OfType<ProblemImportanceEnum>()
                .Where(x => x <= importance);

            // Member names are placed in the IN list as quoted literals, such as 'Name1','Name2'.
            // This matches the enum-name text that Save writes to Importance.
            var query = @"select Id
from Problem
where Importance in (" + string.Join(",", importancies.Select(x => "'" + x + "'")) + @")
and IsActive=true
order by Id desc
";

            using var command = new SqliteCommand(query, conn);

            var result = new List<long>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var i = reader.GetInt32(0);
                result.Add(i);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Same importance filter as FindOpenIds, but returns full records of active problems,
        /// newest first.
        /// </summary>
        public static IProblem[] FindOpen(SqliteConnection conn, ProblemImportanceEnum importance)
        {
            var importancies = Enum.GetValues(typeof(ProblemImportanceEnum)).OfType<ProblemImportanceEnum>()
                .Where(x => x <= importance);

            var query = @"select Id, ProblemDetectorId, Importance, ExecutionModule, ExecutionContext, ProblemData, IsActive, StartUtc, FailCount, FinishUtc, 
NotificationDelay, ObservationTimesUtc, AttachmentName, AttachmentMimeType, IsTest, AttachmentBodyPath
from Problem
where Importance in (" + string.Join(",", importancies.Select(x => "'" + x + "'")) + @")
and IsActive=true
order by Id desc
";

            using var command = new SqliteCommand(query, conn);

            var result = new List<IProblem>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var problem = FillProblem(reader);
                result.Add(problem);
            }

            return result.ToArray();
        }


        /// <summary>
        /// Returns full records filtered by importance. Without fromDate it returns active problems
        /// only. With fromDate the IsActive flag is not checked; instead a row is kept if it has no
        /// finish time or finished at or after fromDate.
        /// </summary>
        public static IProblem[] Find(SqliteConnection conn, ProblemImportanceEnum importance, DateTime? fromDate)
        {
            var importancies = Enum.GetValues(typeof(ProblemImportanceEnum)).OfType<ProblemImportanceEnum>()
                .Where(x => x <= importance);

            // Both branches build the same importance list. They differ only in the condition
            // after it.
            var query = !fromDate.HasValue
                ? @"select Id, ProblemDetectorId, Importance, ExecutionModule, ExecutionContext, ProblemData, IsActive, StartUtc, FailCount, FinishUtc, 
NotificationDelay, ObservationTimesUtc, AttachmentName, AttachmentMimeType, IsTest, AttachmentBodyPath
from Problem
where Importance in (" + string.Join(",", importancies.Select(x => "'" + x + "'")) + @")
and IsActive=true
order by Id desc"
                : @"select Id, ProblemDetectorId, Importance, ExecutionModule, ExecutionContext, ProblemData, IsActive, StartUtc, FailCount, FinishUtc, 
NotificationDelay, ObservationTimesUtc, AttachmentName, AttachmentMimeType, IsTest, AttachmentBodyPath
from Problem
where Importance in (" + string.Join(",", importancies.Select(x => "'" + x + "'")) + @")
and (FinishUtc is null OR FinishUtc>=@fromDate)
order by Id desc";

            using var command = new SqliteCommand(query, conn);
            // fromDate is bound as "O" text, so the database compares it with FinishUtc as a
            // string. That comparison follows chronological order only while both values are
            // written in the same "O" form.
            if (fromDate.HasValue) command.Parameters.Add(new SqliteParameter("@fromDate", fromDate.Value.ToString("O", CultureInfo.InvariantCulture)));

            var result = new List<IProblem>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var problem = FillProblem(reader);
                result.Add(problem);
            }

            return result.ToArray();
        }
    }
}
