/*
 * Runs PostgreSQL `VACUUM (FULL, ANALYZE)` over queued vacuum requests one table at a time. Before
 * each vacuum, a table linked to a parent is unlinked, by NO INHERIT or DETACH PARTITION, and it
 * is linked back in a finally block. VacuumAllAsync first relinks tables from earlier runs, then
 * loops: fetch a candidate, detect and store its parent and partition bound, unlink, record sizes,
 * vacuum, record sizes again, relink. Each outcome is saved on the request and added to Processed.
 * The loop ends when no candidate remains, after a slow table with no parent, or when maintenance
 * blocks are reported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using Serilog;
using Serilog.Events;
using SerilogTracing;
using BelbeRix;

namespace BrivoLio.DbService.Vacuum;

public class PostgreVacuumManager
{
	private readonly ILogger _logger;

	/// <summary>
	/// Passed to GetEffectiveBlocksAsync after every table to decide whether blocks stop the loop.
	/// </summary>
	public DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum IgnoreBlocks { get; }
	
	/// <summary>
	/// Gets one summary line per handled table, including failed ones. It is never cleared, so
	/// repeated VacuumAllAsync calls on one instance accumulate lines.
	/// </summary>
	public List<string> Processed { get; } = new();

	public PostgreVacuumManager(DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum ignoreBlocks, ILogger logger)
	{
		IgnoreBlocks=ignoreBlocks;
		// A null logger falls back to a logger with this type as context.
		_logger = logger ?? Log.ForContext<PostgreVacuumManager>();
	}

	public async Task VacuumAllAsync(DataContext context, DbConnection conn, CancellationToken ct)
	{
		
		// Without a connection nothing is touched, not even the relinking of earlier tables.
		if (conn== null)
		{
			_logger.Warning("No Super Connection");
			return;
		}

		if (conn.SqlDialect() != SqlDialectEnum.PostgreSql)
		{
			_logger.Debug("SqlDialect {Dialect} not supported", conn.SqlDialect());
			return;
		}

		
		// Runs before any new candidate is taken, so tables whose relink was recorded as failed
		// get their parent link back before another vacuum starts.
		await RestoreFailedVacuumAsync(context, conn, ct);
		
		// Cleared only by a slow table with no parent or by reported maintenance blocks. Running
		// out of candidates returns directly instead.
		bool inCycle = true;

		do
		{
			// A null result ends the whole call, not just this pass.
			VacuumRequest? candidate = await VacuumRequest.GetCandidateAsync(context, ct).ConfigureAwait(false);
			
			if (candidate == null)
			{
				_logger.Debug("No candidates to vacuum");
				return;
			}

			using var activity = _logger.StartActivity(LogEventLevel.Debug, "Vacuum {TableName}", candidate.TableName);
			
			// Checked before the table is unlinked, so cancelling here leaves no table detached.
			ct.ThrowIfCancellationRequested();
			
			var sw = System.Diagnostics.Stopwatch.StartNew();

			// Null means the parent was never detected. DetectInheritanceParentAsync stores an
			// empty string when there is no parent, so detection runs once per request.
			if (candidate.ParentTableName == null)
				await DetectInheritanceParentAsync(context, conn, candidate, ct);
			
			// An empty PartitionExpression means plain inheritance (NO INHERIT). Otherwise it is a
			// declarative partition (DETACH PARTITION).
			if (!string.IsNullOrEmpty(candidate.ParentTableName))
			{
				try
				{
					if (string.IsNullOrEmpty(candidate.PartitionExpression))
					{
						await DropInheritanceAsync(conn, candidate, ct).ConfigureAwait(false);
					}
					else
					{
						await DetachPartitionAsync(conn, candidate, ct).ConfigureAwait(false);
					}
				}
				catch (OperationCanceledException)
				{
					throw;
				}
				catch (NpgsqlException e) when (e.SqlState=="42P01") // It's already detached
				{
					if (e.Message.Contains("is not a parent", StringComparison.OrdinalIgnoreCase) ||
					    e.Message.Contains("is not a partition of relation", StringComparison.OrdinalIgnoreCase))
						_logger.Warning(e,"Table {TableName} detached already",candidate.TableName);
					else
					{
						candidate.Error=e.Message;
						await candidate.SaveAsync(context,true,ct).ConfigureAwait(false);
                        
						throw;
					}
				}
				catch (Exception e)
				{
					// Same message check for every other exception type. An unmatched error is
					// saved and rethrown before anything is vacuumed, so the finally block below
					// never runs for it.
					if (e.Message.Contains("is not a parent", StringComparison.OrdinalIgnoreCase) ||
					    e.Message.Contains("is not a partition of relation", StringComparison.OrdinalIgnoreCase))
						_logger.Warning(e,"Table {TableName} detached already",candidate.TableName);
					else
					{
						candidate.Error=e.Message;
						await candidate.SaveAsync(context, true, ct);
						throw;
					}
				}
				
			}

			try
			{
				// Stats are null when the name is not found in pg_tables joined to
				// pg_stat_user_tables. The size fields then stay null.
				TableStats? stats= await GetTableStatsAsync(conn,candidate,ct).ConfigureAwait(false);
				
				candidate.SizeBefore=stats?.TableSize;
				candidate.IndexesBefore=stats?.IndexesSize;

				

				// Saving the "before" sizes here means they persist even if the VACUUM fails or
				// runs for a long time.
				await candidate.SaveAsync(context, true, ct).ConfigureAwait(false);
			
				await using var cmd = conn.Command($"VACUUM (FULL, ANALYZE) {candidate.TableName}");
				// A CommandTimeout of 0 means no timeout, because a full vacuum rewrites the whole
				// table and its indexes.
				cmd.CommandTimeout = 0;
				await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
				
				stats= await GetTableStatsAsync(conn,candidate,ct).ConfigureAwait(false);
				
				candidate.SizeAfter=stats?.TableSize;
				candidate.IndexesAfter=stats?.IndexesSize;
				
				await VacuumRequest.MarkCompletedAsync(context, candidate, ct).ConfigureAwait(false);
				
				_logger.Information("Table vacuum completed for {TableName}", candidate.TableName);

			}
			catch (Exception e)
			{
				// Vacuum errors are recorded and logged but not rethrown. Relinking in finally
				// still runs, and the loop goes on to the next candidate.
				candidate.Error=e.Message;
				candidate.Save(context, true);
				_logger.Warning(e,"Table vacuum failed for {TableName}", candidate.TableName);
			}
			finally
			{
				sw.Stop();
				// Relinks whenever a parent was detected, including when the table had been found
				// already detached. CancellationToken.None keeps cancellation from leaving the
				// table unlinked.
				if (!string.IsNullOrEmpty(candidate.ParentTableName))
				{
					
					try
					{
						var currentConn = conn;
						DbConnection? ownedConn = null;

						try
						{
							// If the passed connection is no longer open, for example after a
							// failed vacuum, a super connection is taken from
							// ObjectFabric.DefaultDbBackend, opened, and disposed in the inner
							// finally. The passed connection itself is never disposed here.
							if (currentConn.State != ConnectionState.Open)
							{
								if (ObjectFabric.DefaultDbBackend == null)
									throw new InvalidOperationException("DefaultDbBackend is not set");

								ownedConn = ObjectFabric.DefaultDbBackend.SuperConnection;

								if (ownedConn == null)
									throw new InvalidOperationException("SuperConnection is not set");

								await ownedConn.OpenAsync(CancellationToken.None).ConfigureAwait(false);
								currentConn = ownedConn;
							}

							if (string.IsNullOrEmpty(candidate.PartitionExpression))
							{
								await RestoreInheritanceAsync(currentConn, candidate, CancellationToken.None);
							}
							else
							{
								await AttachPartitionAsync(currentConn, candidate, CancellationToken.None);
							}
						}
						finally
						{
							if (ownedConn != null)
								await ownedConn.DisposeAsync();
						}
						
					}
					catch (Exception e)
					{
						// Relink errors get a "RESTORE:" marker. The prefix check in
						// RestoreFailedVacuumAsync matches only when the text starts with it, that
						// is, when no vacuum error was stored before.
						if (string.IsNullOrEmpty(candidate.Error))
							candidate.Error="RESTORE:\n"+e.Message;
						else
							candidate.Error+="\nRESTORE:\n"+e.Message;
						
						candidate.Save(context, true);
					}
				}
				else if (sw.Elapsed.TotalMinutes > 5)
				{
					// Pętla jest po to, żeby kończyć pracę rozpoczętą przed wygaszenie, na wypadek wielu tabel
					// Jeżeli tabela nie jest partycjonowana i jej vacuum trwa powyżej 5 minut, to przerywamy. 
					// 1h partycjonowana 2 dni po sobie to 48 godzin...
					// przy nie partycjonowanej nie powinniśmy się zbytnio rozpędzić, zwłaszcza przy pracy po nocy 

					inCycle = false;
				}
				// The stopwatch stopped at the start of finally, so Duration covers detection,
				// unlinking, stats and vacuum, but not relinking.
				candidate.Duration=sw.Elapsed;
				candidate.Save(context, false);
				
				Processed.Add($"Table vacuum completed for {candidate.TableName} in {candidate.Duration.ToHumanString(true)}. Error:{candidate.Error??"none"}");
			}

			// Checked after every table, whatever its outcome. Any value stops the loop once this
			// pass ends.
			var blocks = await DbMaintenanceFunctionBase.GetEffectiveBlocksAsync(conn, IgnoreBlocks, ct).ConfigureAwait(false);
			
			if(blocks.HasValue)
			{
				_logger.Information(
					"The vacuuming has been interrupted due to maintenance blocks: {Blocks}",
					blocks);

				inCycle=false;
			}

			ct.ThrowIfCancellationRequested();
			
		} while (inCycle);



	}

	/// <summary>
	/// Takes the requests returned as needing restore, handles each table name once, and skips
	/// those without a known parent. It asks the catalog whether the table already has a parent; if
	/// so it only tags the error "OK:", otherwise it re-runs INHERIT or ATTACH and tags "REPAIR:".
	/// Per-table errors are logged and skipped. Only cancellation escapes to VacuumAllAsync.
	/// </summary>
	private async Task RestoreFailedVacuumAsync(DataContext context, DbConnection conn, CancellationToken ct)
							  {
							      try
							      {
							          var processed = new HashSet<string>();
							      	IReadOnlyList<VacuumRequest> candidates = await VacuumRequest.GetCandidatesToRestoreAsync(context, ct);
							      	
							      	foreach (var candidate in candidates)
							      	{
							      		// HashSet.Add returns false for a name already seen, so
							      		// only the first request for each table is acted on.
							      		if (string.IsNullOrEmpty(candidate.TableName) || !processed.Add(candidate.TableName))
							      			continue;
							      		
							      		try
							      		{
							      			using var activity = _logger.StartActivity(LogEventLevel.Debug, "Restore after Vacuum error on {TableName}", candidate.TableName);
							      			
							      			ct.ThrowIfCancellationRequested();
							      		
							      			
							      			if (string.IsNullOrWhiteSpace(candidate.ParentTableName))
							      			{
							      				// Nie znana tabela, nie mamy z czym to porownac - poczekajmy na usera
							      				continue;
							      			}
							      			// Any current parent counts as linked; it is not
							      			// compared with the stored ParentTableName.
							      			var parentInfo = await GetInheritanceInfoAsync(conn, candidate.TableName, ct);
							      			
							      			if (parentInfo != null) // jest OK!
							      			{
							      				// The tag adds a UTC timestamp in the "u" sortable
							      				// format. It is applied only to errors that begin
							      				// with "RESTORE:".
							      				if(candidate.Error?.StartsWith("RESTORE:")??false)
							      					candidate.Error = $"OK: {DateTime.UtcNow:u} {candidate.Error}";
							      				
							      				await candidate.SaveAsync(context, false, ct);
							      				
							      				if (string.IsNullOrEmpty(candidate.PartitionExpression))
							      				{
							      					_logger.Information("Table {TableName} already inherited from {ParentTableName}",
							      						candidate.TableName, parentInfo.Value.ParentTableName);
										      		
													}
												else
													_logger.Information("Table {TableName} is partition of {ParentTableName} by {PartitionExpression} already",
							      						candidate.TableName, parentInfo.Value.ParentTableName, parentInfo.Value.PartitionExpression);
										      		  
										      		continue;
							      				
							      			}

							      			if (string.IsNullOrEmpty(candidate.PartitionExpression))
							      			{
												await RestoreInheritanceAsync(conn, candidate, ct);
								      			
								      			_logger.Information("Table {TableName} inherited from {ParentTableName}", candidate.TableName, candidate.ParentTableName);
											}
							      			else
							      			{
								      			await AttachPartitionAsync(conn, candidate, ct);
								      			_logger.Information("Table {TableName} is partition of {ParentTableName} by {PartitionExpression} already", candidate.TableName, candidate.ParentTableName, candidate.PartitionExpression);

											}

							      			if (candidate.Error?.StartsWith("RESTORE:")??false) 
							      				candidate.Error = $"REPAIR: {DateTime.UtcNow:u} {candidate.Error}";
							      			
							      			await candidate.SaveAsync(context, false, ct);
							      		}
						      			catch (OperationCanceledException)
							      		{
							      			throw;
											} 
										catch (Exception e)
										{
											// To ma działać w tle, nie przerywa powyżej pracy 
											_logger.Error(e, "RestoreFailedVacuumAsync: {TableName}", candidate.TableName);
										}
							      	}
								  }
								  catch (OperationCanceledException)
							      {
							      	throw;
							      	
							      } 
							      catch (Exception e)
							      {
							      	// To ma działać w tle, nie przerywa powyżej pracy 
							      	_logger.Error(e, "RestoreFailedVacuumAsync");
								  }
							  }

	private async Task DetachPartitionAsync(DbConnection conn, VacuumRequest candidate, CancellationToken ct)
	{
		string sql = $"ALTER TABLE {candidate.ParentTableName} DETACH PARTITION {candidate.TableName};";
		
		await using var cmd = conn.Command(sql);
		await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
	}
	
	/// <summary>
	/// ATTACH PARTITION needs the bound clause read from pg_get_expr, so a missing expression is
	/// rejected before any SQL is built.
	/// </summary>
	private async Task AttachPartitionAsync(DbConnection conn, VacuumRequest candidate, CancellationToken ct)
	{
		ArgumentNullException.ThrowIfNull(candidate.PartitionExpression);
		
		string sql = $"ALTER TABLE {candidate.ParentTableName} ATTACH PARTITION {candidate.TableName} {candidate.PartitionExpression};";
		
		await using var cmd = conn.Command(sql);
		// No timeout, because attaching can scan the table to check rows against the bound.
		cmd.CommandTimeout = 0;
		await cmd.ExecuteNonQueryAsync(ct);
	}
	
	private async Task DropInheritanceAsync(DbConnection conn, VacuumRequest candidate, CancellationToken ct)
	{
		// Must run before the vacuum. RestoreInheritanceAsync reverses it with the same two names.
		string sql = $"ALTER TABLE {candidate.TableName} NO INHERIT {candidate.ParentTableName};";
		
		await using var cmd = conn.Command(sql);
		await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
	}

	private async Task RestoreInheritanceAsync(DbConnection conn, VacuumRequest candidate, CancellationToken ct)
	{
		string sql = $"ALTER TABLE {candidate.TableName} INHERIT {candidate.ParentTableName};";
		
		await using var cmd = conn.Command(sql);
		// Re-adding inheritance can take long on large tables, so the command has no timeout.
		cmd.CommandTimeout = 0;
		await cmd.ExecuteNonQueryAsync(ct);
	}

	/// <summary>
	/// Sizes come from pg_table_size and pg_indexes_size on the quoted "schema"."table" name. The
	/// match is by table name only, so if the name exists in several schemas, the row read first is
	/// the one used.
	/// </summary>
	private async Task<TableStats?> GetTableStatsAsync(DbConnection conn, VacuumRequest candidate, CancellationToken ct)
	{
		await using var cmd = 
			conn.Command("""
				         SELECT pg_table_size('"' || t.schemaname || '"."' || t.tablename || '"')   AS table_disc_size_exact,
				                pg_indexes_size('"' || t.schemaname || '"."' || t.tablename || '"') AS indexes_disc_size_exact
				         FROM pg_tables t
				                  inner join pg_stat_user_tables st on t.schemaname = st.schemaname and st.relname = t.tablename
				         where tablename=@tableName;
				         """)
				.Parameter("@tableName",candidate.TableName);
		
		
		await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
		if (await reader.ReadAsync(ct).ConfigureAwait(false))
		{
			// Column 0 is the heap size and column 1 the total size of all indexes, both in bytes.
			return new TableStats(reader.GetInt64(0), reader.GetInt64(1));
		}

		return null;
	}

	/// <summary>
	/// Stores the detected parent and bound on the request and saves it. When there is no parent it
	/// saves an empty string, which lets VacuumAllAsync tell "checked, none" apart from "not
	/// checked".
	/// </summary>
	private async Task DetectInheritanceParentAsync(DataContext context, DbConnection conn,VacuumRequest vacuumRequest,CancellationToken ct)
	{
		if (vacuumRequest.TableName == null)
			return;
		
		var info = await GetInheritanceInfoAsync(conn,vacuumRequest.TableName,ct).ConfigureAwait(false);
		
		
		if (info == null)
		{
			vacuumRequest.ParentTableName=string.Empty;
			await vacuumRequest.SaveAsync(context, true, ct);

			_logger.Debug("Parent table not found for {TableName}",vacuumRequest.TableName);

			return;
		}

		vacuumRequest.ParentTableName = info.Value.ParentTableName;
		vacuumRequest.PartitionExpression = info.Value.PartitionExpression;
		await vacuumRequest.SaveAsync(context, true, ct);

		if (string.IsNullOrEmpty(vacuumRequest.PartitionExpression))
			_logger.Debug("Table {TableName} inherited from {ParentTableName}",vacuumRequest.TableName,vacuumRequest.ParentTableName);
		else
		{
			_logger.Debug("Table {TableName} is partition of {ParentTableName} by {PartitionExpression}",
				vacuumRequest.TableName, vacuumRequest.ParentTableName, vacuumRequest.PartitionExpression);
		}
	}

	/// <summary>
	/// pg_inherits links the child (inhrelid) to its parent (inhparent), and the parent must be an
	/// ordinary ('r') or partitioned ('p') table. relpartbound is null for plain inheritance
	/// children, so the expression is null there. SingleRow means only the first match is read.
	/// </summary>
	private async Task<(string ParentTableName, string? PartitionExpression)?> GetInheritanceInfoAsync(DbConnection conn,string tableName,CancellationToken ct)
	{
		await using var cmd =
			conn.Command("""
				         select p1.relname parent_table, 
				                pg_get_expr(pt.relpartbound, pt.oid, true) as partition_expression
				         from pg_class base_tb
				           join pg_inherits i on i.inhparent = base_tb.oid
				           join pg_class pt on pt.oid = i.inhrelid
				          INNER JOIN pg_class p1 ON (i.inhparent = p1.oid) and p1.relkind in ('r','p')
				         where pt.relname =@tableName;
				         """)
				    .Parameter("@tableName", tableName);

		await using var reader = await cmd.ExecuteReaderAsync(CommandBehavior.SingleRow, ct).ConfigureAwait(false);
		if (await reader.ReadAsync(ct).ConfigureAwait(false))
		{
		      
			return (reader.GetString(0), reader.IsDBNull(1) ? null : reader.GetString(1));
		}
		return null;
	}
}
