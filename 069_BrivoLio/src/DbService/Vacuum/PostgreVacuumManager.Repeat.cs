/*
 * Works through queued VacuumRequest rows one table at a time, running VACUUM (FULL, ANALYZE) on
 * PostgreSQL and recording table and index sizes before and after. VacuumAllAsync takes each
 * candidate from VacuumRequest.GetCandidateAsync and looks up whether the table is a partition or
 * an inheritance child. If it is, the table is detached from its parent first and reattached in a
 * finally block. Progress and errors are saved on the request row as they happen, and one summary
 * line per table collects in Processed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Serilog;
using Serilog.Events;
using SerilogTracing;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio.DbService.Vacuum
{
    public class PostgreVacuumManager
    {
        private readonly ILogger _logger;

        /// <summary>
        /// Holds one line per handled table, in processing order. It is never cleared, so a reused
        /// instance keeps the lines from earlier runs.
        /// </summary>
        public List<string> Processed { get; } = new ();

        /// <summary>
        /// Passed to DbMaintenanceFunctionBase.GetEffectiveBlocksAsync after each table to choose
        /// which maintenance blocks are disregarded when deciding whether to stop.
        /// </summary>
        public DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum IgnoreBlocks { get; }

        public PostgreVacuumManager(
            DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum ignoreBlocks,
            ILogger? logger)
        {
            IgnoreBlocks = ignoreBlocks;
            _logger = logger ?? Log.ForContext<PostgreVacuumManager>();
        }

        public async Task VacuumAllAsync(DataContext context, DbConnection? conn, CancellationToken ct)
        {
            
            // Both early exits return normally without touching any request, so the caller sees no
            // error when there is no connection or the dialect is not PostgreSQL.
            if (conn is null)
            {
                _logger.Warning("No Super Connection");
                return;
            }

            var dialect = conn.SqlDialect();
            if (dialect != SqlDialectEnum.PostgreSql)
            {
                _logger.Debug("SqlDialect {Dialect} not supported", dialect);
                return;
            }
            bool inCycle = true;
            do
            {
                // Queried again on every pass. A null result ends the method, which is the normal
                // exit once the queue is empty.
                var candidate = await VacuumRequest.GetCandidateAsync(context, ct).ConfigureAwait(false);
                if (candidate is null)
                {
                    _logger.Debug("No candidates to vacuum");
                    return;
                }

                
                using var activity = _logger.StartActivity(LogEventLevel.Debug, "Vacuum {TableName}", candidate.TableName);
               
                ct.ThrowIfCancellationRequested();
                var sw = System.Diagnostics.Stopwatch.StartNew();
                
                // Null means the parent has never been looked up. DetectInheritanceParent stores
                // an empty string when there is no parent, so the catalog query runs at most once
                // per request.
                if (candidate.ParentTableName is null)
                    DetectInheritanceParent(context, conn, candidate);
                
                if (!string.IsNullOrEmpty(candidate.ParentTableName))
                    try
                    {
                        // A partition expression means the table is a declarative partition and is
                        // detached from its parent. Without one, it is a plain inheritance child
                        // and its NO INHERIT link is dropped.
                        if (string.IsNullOrEmpty(candidate.PartitionExpression))
                        {
                            await DropInheritanceAsync(conn, candidate, ct).ConfigureAwait(false);
                        }
                        else
                        {
                            await DetachPartitionAsync(conn, candidate, ct).ConfigureAwait(false);
                        }
                    }
                    catch (Exception e)
                    {
                        // These two messages mean the recorded link no longer exists, so the error
                        // is logged and the vacuum goes ahead. Any other failure is saved on the
                        // request and rethrown. This leaves VacuumAllAsync before the try/finally
                        // below is entered, so neither the vacuum nor a reattach is attempted.
                        if (e.Message.Contains("is not a parent", StringComparison.OrdinalIgnoreCase) ||
                            e.Message.Contains("is not partitioned", StringComparison.OrdinalIgnoreCase))
                            _logger.Error(e, "Error table {TableName} detach", candidate.TableName);
                        else
                        {
                            candidate.Error = e.Message;
                            candidate.Save(context, true);
                            throw;
                        }
                    }
                
                try
                {
                    try
                    {
                        
                        // Sizes are saved before the vacuum starts, so the row keeps the starting
                        // size even if the vacuum fails. Stats is null when the table is missing
                        // from pg_stat_user_tables, and then both sizes stay null.
                        var stats = await GetTableStatsAsync(conn, candidate, ct).ConfigureAwait(false);
                        candidate.SizeBefore = stats?.TableSize;
                        candidate.IndexesBefore = stats?.IndexesSize;
                        await candidate.SaveAsync(context, true,ct).ConfigureAwait(false);

                        await using var cmd = conn.Command("VACUUM (FULL, ANALYZE) " + QuoteIdentifier(candidate.TableName))
                            .ConfigureAwait(false);
                        // Zero disables the command timeout, because a full vacuum of a large
                        // table can run far longer than the default.
                        cmd.CommandTimeout = 0;
                        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                        
                        stats = await GetTableStatsAsync(conn, candidate, ct).ConfigureAwait(false);
                        candidate.SizeAfter = stats?.TableSize;
                        candidate.IndexesAfter = stats?.IndexesSize;
                        
                        // Only a successful vacuum sets ProcessedUtc. On failure the request stays
                        // open with its Error text, and GetCandidateAsync can hand it out again
                        // once no error-free request remains.
                        await VacuumRequest.MarkCompletedAsync(context, candidate, ct).ConfigureAwait(false);
                        _logger.Information("Table vacuum completed for {TableName}", candidate.TableName);
                    }
                    catch (Exception exception)
                    {
                        // The failure is recorded and logged but not rethrown, so the finally
                        // block still reattaches the table and the loop continues.
                        candidate.Error = exception.Message;
                        candidate.Save(context, true);
                        _logger.Warning(exception, "Table vacuum failed for {TableName}", candidate.TableName);
                    }
                }
                finally
                {
                    sw.Stop();
                    if (!string.IsNullOrEmpty(candidate.ParentTableName))
                    {
                        try
                        {
                            // If the connection is not open, reattachment uses a fresh super
                            // connection from ObjectFabric.DefaultDbBackend. It is opened with no
                            // cancellation token, so a cancelled run still restores the parent
                            // link.
                            if (conn.State != ConnectionState.Open)
                            {
                                if(ObjectFabric.DefaultDbBackend == null)
                                    throw new InvalidOperationException("DefaultDbBackend is not set");

                                await using var superConn = ObjectFabric.DefaultDbBackend.SuperConnection;
                                if (superConn is null)
                                    throw new InvalidOperationException("SuperConnection is not set");
                                await superConn.OpenAsync(CancellationToken.None).ConfigureAwait(false);
                                if (string.IsNullOrEmpty(candidate.PartitionExpression))
                                {
                                    RestoreInheritance(superConn, candidate);
                                }
                                else
                                {
                                    AttachPartition(superConn, candidate);
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(candidate.PartitionExpression))
                                {
                                    RestoreInheritance(conn, candidate);
                                }
                                else
                                {
                                    AttachPartition(conn, candidate);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Restore errors are tagged "RESTORE:" and appended after any vacuum
                            // error; GetCandidatesToRestoreAsync finds requests by this tag.
                            if (string.IsNullOrEmpty(candidate.Error))
                                candidate.Error = "RESTORE:\n" + e.Message;
                            else 
                                candidate.Error += "\nRESTORE:\n" + e.Message;
                            candidate.Save(context, true);
                        }
                    }
                    else if (sw.Elapsed.TotalMinutes > 5)
                    {
                        // Only tables without a parent can end the loop this way: one whose vacuum
                        // took over five minutes stops the run after it is recorded. Detached
                        // children never trigger this.
                        inCycle = false;
                    }

                    // Duration and a Processed line are written on every path through the loop;
                    // the line shows "none" only when Error is null.
                    candidate.Duration = sw.Elapsed;
                    candidate.Save(context);
                    Processed.Add(
                        $"Table vacuum completed for {candidate.TableName} in {candidate.Duration.ToHumanString()}. Error:{candidate.Error??"none"}");
                    
                }

                // Checked after every table, failed ones included, so any effective block ends the
                // run before the next candidate is fetched.
                var blocks = await DbMaintenanceFunctionBase.GetEffectiveBlocksAsync(conn, IgnoreBlocks, ct).ConfigureAwait(false);
                if (blocks.HasValue)
                {
                    _logger.Information("The vacuuming has been interrupted due to maintenance blocks: {Blocks}", blocks);
                    inCycle = false;
                }
                ct.ThrowIfCancellationRequested();
            } while (inCycle);
        }

        private static string QuoteIdentifier(string? name)
        {
            // Wraps the name in double quotes and doubles any embedded quote, so my"t becomes
            // "my""t". Null gives an empty quoted identifier.
            return "\"" + (name ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        private async Task DetachPartitionAsync(DbConnection conn, VacuumRequest candidate, CancellationToken ct)
        {
            var sql =
                $"ALTER TABLE {QuoteIdentifier(candidate.ParentTableName)} DETACH PARTITION {QuoteIdentifier(candidate.TableName)};";

            await using var cmd = conn.Command( sql)
                .ConfigureAwait(false);
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }

        private void AttachPartition(DbConnection conn, VacuumRequest candidate)
        {
            // PartitionExpression is the bound text that DetectInheritanceParent read through
            // pg_get_expr, appended verbatim after the partition name.
            var sql =
                $"ALTER TABLE {QuoteIdentifier(candidate.ParentTableName)} ATTACH PARTITION {QuoteIdentifier(candidate.TableName)} {candidate.PartitionExpression};";
            using var cmd = conn.Command(sql);
            cmd.ExecuteNonQuery();
        }

        private async Task DropInheritanceAsync(DbConnection conn, VacuumRequest candidate, CancellationToken ct)
        {
            var sql =
                $"ALTER TABLE {QuoteIdentifier(candidate.TableName)} NO INHERIT {QuoteIdentifier(candidate.ParentTableName)};";

            await using var cmd = conn.Command( sql)
                .ConfigureAwait(false);
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }

        private void RestoreInheritance(DbConnection conn, VacuumRequest candidate)
        {
            var sql =
                $"ALTER TABLE {QuoteIdentifier(candidate.TableName)} INHERIT {QuoteIdentifier(candidate.ParentTableName)};";
            using var cmd = conn.Command(sql);
            cmd.ExecuteNonQuery();
        }

        private async Task<TableStats?> GetTableStatsAsync(DbConnection conn, VacuumRequest candidate, CancellationToken ct)
        {
            // Matches by table name only, in any schema, and uses the first row read. Both values
            // are byte counts: pg_table_size excludes indexes, and pg_indexes_size sums all the
            // table's indexes. The quotes built around the schema and table names keep mixed-case
            // names resolvable.
            await using var cmd =  conn.Command(@"SELECT pg_table_size('""' || t.schemaname || '"".""' || t.tablename || '""')   AS table_disc_size_exact,
       pg_indexes_size('""' || t.schemaname || '"".""' || t.tablename || '""') AS indexes_disc_size_exact
FROM pg_tables t
         inner join pg_stat_user_tables st on t.schemaname = st.schemaname and st.relname = t.tablename
where tablename=@tableName;")
                .Parameter("@tableName", candidate.TableName)
                .ConfigureAwait(false);
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            if (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                return new TableStats(reader.GetInt64(0), reader.GetInt64(1));
            }
            else
            {
                return null;
            }
        }

        private void DetectInheritanceParent(DataContext context, DbConnection conn, VacuumRequest vacuumRequest)
        {
            // Finds the parent through pg_inherits, keeping only parents that are ordinary ('r')
            // or partitioned ('p') tables. pg_get_expr on relpartbound is null for a plain
            // inheritance child, which is how the two kinds are told apart. Only the first row is
            // used.
            using var cmd = conn.Command(@"select p1.relname parent_table, 
       pg_get_expr(pt.relpartbound, pt.oid, true) as partition_expression
from pg_class base_tb
  join pg_inherits i on i.inhparent = base_tb.oid
  join pg_class pt on pt.oid = i.inhrelid
 INNER JOIN pg_class p1 ON (i.inhparent = p1.oid) and p1.relkind in ('r','p')
where pt.relname =@tableName;")
                .Parameter("@tableName", vacuumRequest.TableName);
            using var reader = cmd.ExecuteReader();
            if (!reader.Read())
            {
                // An empty string, not null, marks the lookup as done with no parent. It is saved
                // at once so later passes skip the query.
                vacuumRequest.ParentTableName = string.Empty;
                vacuumRequest.Save(context, true);
                _logger.Debug("Parent table not found for {TableName}", vacuumRequest.TableName);
                return;
            }
            vacuumRequest.ParentTableName = reader.GetString(0);
            vacuumRequest.PartitionExpression = reader.IsDBNull(1) ? null : reader.GetString(1);
            vacuumRequest.Save(context, true);
            if( string.IsNullOrEmpty(vacuumRequest.PartitionExpression))
                _logger.Debug("Table {TableName} inherited from {ParentTableName}", vacuumRequest.TableName, vacuumRequest.ParentTableName);
            else
            {
                _logger.Debug("Table {TableName} is partition of {ParentTableName} by {PartitionExpression}",
                    vacuumRequest.TableName, vacuumRequest.ParentTableName, vacuumRequest.PartitionExpression);
            }
        }
    }
}
