/*
 * Gates database maintenance jobs on the current state of the database. The sealed
 * OnMaintenanceAsync opens the default connection and, when the backend offers one, a super
 * connection. It then computes the effective blocks and either returns a Postpone result or hands
 * both open connections to the derived OnDbMaintenanceAsync. Blocks combine the maintenance time
 * window with checks that run only on PostgreSQL: backups or pg_dump sessions, and autovacuum
 * processes read from pg_stat_activity. A forced start ignores the window, subclasses can ignore
 * more flags through IgnoredMaintenanceBlocks, and every subclass requires the same
 * "DbMaintenance" mutex name.
 */
#nullable enable
using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

using Npgsql;

using BelbeRix;

namespace BrivoLio
{
	public abstract class DbMaintenanceFunctionBase : MaintenanceFunctionBase
	
	{
		protected DbMaintenanceFunctionBase(string functionName, TimeSpan? period, TimeSpan? pollingInterval = null, TimeSpan? retryInterval = null)
			: base(functionName, SingletonFunctionScopeEnum.Global, period, pollingInterval, retryInterval)
		{
		}

		/// <summary>
		/// Runs only after no effective block remains, with conn already open; superConn is null
		/// when the backend supplies no super connection.
		/// </summary>
		protected abstract Task<SingletonFunctionResult> OnDbMaintenanceAsync(DataContext context, DbConnection conn,
			DbConnection? superConn, bool forcedStart, string? dataCustomData, CancellationToken ct);

		public static async Task<bool> IsPgBackupInProgressAsync(
			DbConnection conn,
			CancellationToken ct = default)
		{
			DbConnection c	= conn.RealConnection();

			if(c is not NpgsqlConnection pgConn)
				throw new ApplicationException($"IsPgBackupInProgressAsync is for PostgreSQL connection only");

			// On version 15 and later the first column is the constant false, so only the pg_dump
			// session count decides; earlier versions also ask pg_is_in_backup().
			await using var cmd = conn.Command(pgConn.PostgreSqlVersion.Major >= 15 ?
				@"SELECT false, (SELECT count(*) from pg_stat_activity where application_name like 'pg_dump%') as pg_dump_count;" :
				@"SELECT pg_is_in_backup(), (SELECT count(*) from pg_stat_activity where application_name like 'pg_dump%') as pg_dump_count;");
			
			await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

			if (await reader.ReadAsync(ct).ConfigureAwait(false))
			{
				// Example: a row of (false, 2) returns true because two sessions have an
				// application name starting with pg_dump; if no row is read, the result is false.
				if (reader.GetBoolean(0) || reader.GetSafeInt(1) > 0)
				{
					return true;
				}
			}

			return false;
		}

		static async Task<string[]> GetPgAutovacuumProcessesAsync(
			DbConnection conn,
			CancellationToken ct = default)
		{
			// Connections that are not PostgreSQL report no autovacuum work as an empty array.
			if(conn.RealConnection() is not NpgsqlConnection)
				return [];
			
			await using var cmd = conn.Command(@"SELECT query from pg_stat_activity where query ilike 'autovacuum%';");

			var resultList		= new System.Collections.Generic.List<string>();
			await using var reader		= await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

			while (await reader.ReadAsync(ct).ConfigureAwait(false))
			{
				resultList.Add(reader.GetString(0));
			}
			
			return resultList.ToArray();
		}

		/// <summary>
		/// Each named flag is a distinct bit, so blocks are combined with | and removed with &amp;
		/// ~.
		/// </summary>
		[Flags]
		public enum MaintenanceBlockFactorEnum
		{
			None									= 0,
			OutOfInterval							= 1 << 0,
			BackupInProgress						= 1 << 1,
			AutoVacuumInProgress					= 1 << 2,
			PreventWraparoundInProgress				= 1 << 3,
			// the names below are used by callers in this tree
			GdsPrice = 16,
			WhenRunningTooLong = 32,
			Load = 64,
		}

		protected static async Task<MaintenanceBlockFactorEnum> GetCurrentMaintenanceBlocksAsync(DbConnection conn, CancellationToken ct)
		{
			var result = MaintenanceBlockFactorEnum.None;

			if (!IsInMaintenanceInterval())
				result |= MaintenanceBlockFactorEnum.OutOfInterval;

			if (conn.SqlDialect() == SqlDialectEnum.PostgreSql)
			{
				if (await IsPgBackupInProgressAsync(conn, ct).ConfigureAwait(false))
					result |= MaintenanceBlockFactorEnum.BackupInProgress;

				var detected = await GetPgAutovacuumProcessesAsync(conn, ct).ConfigureAwait(false);
				if (detected.Length != 0)
				{
					result |= MaintenanceBlockFactorEnum.AutoVacuumInProgress;

					// An autovacuum whose query text mentions prevent wraparound sets this extra
					// flag on top of AutoVacuumInProgress.
					if (detected.Any(s => s.Contains("prevent wraparound", StringComparison.OrdinalIgnoreCase)))
						result |=  MaintenanceBlockFactorEnum.PreventWraparoundInProgress;
				}
			}

			return result;
		}
		
		/// <summary>
		/// if retVal == null: there are no maintenance blocks, so maintenance task can be run
		/// </summary>
		public static async Task<MaintenanceBlockFactorEnum?> GetEffectiveBlocksAsync(DbConnection conn,
			MaintenanceBlockFactorEnum ignoreBlocks, CancellationToken ct)
		{
			var currentBlocks		= await GetCurrentMaintenanceBlocksAsync(conn, ct)
				.ConfigureAwait(false);

			// Example: current OutOfInterval|BackupInProgress (3) with OutOfInterval ignored (1)
			// gives 3 & ~1 = 2, so BackupInProgress is returned rather than null.
			var effectiveBlocks	= currentBlocks & ~ignoreBlocks;

			if (effectiveBlocks == MaintenanceBlockFactorEnum.None)
				return null;

			return effectiveBlocks;
		}
		
		/// <summary>
		/// One static array is shared and returned by every instance.
		/// </summary>
		private static readonly string[] AdditionalMutexNames = ["DbMaintenance"];

		public virtual MaintenanceBlockFactorEnum IgnoredMaintenanceBlocks => MaintenanceBlockFactorEnum.None;

		public override string[] RequiredMutexNames => AdditionalMutexNames;

		protected sealed override async Task<SingletonFunctionResult> OnMaintenanceAsync(DataContext context,
			bool forcedStart, string? dataCustomData, CancellationToken ct)
		{
			using var activity = Logger.StartActivity("{FunctionName} processing", FunctionName);
			
			await using var conn	= ObjectFabric.DefaultDbBackend?.Connection 
				?? throw new InvalidOperationException("Cannot create default DB connection");

			await conn.OpenAsync(ct).ConfigureAwait(false);
			
			await using var superConn = ObjectFabric.DefaultDbBackend.SuperConnection;
			if (superConn != null)
			{
				await superConn.OpenAsync(ct).ConfigureAwait(false);
			}

			// The checks use the super connection when it exists, otherwise the default one; a
			// forced start adds OutOfInterval to the ignored flags.
			var blocks = await GetEffectiveBlocksAsync(superConn ?? conn,
					IgnoredMaintenanceBlocks | (forcedStart ? MaintenanceBlockFactorEnum.OutOfInterval : MaintenanceBlockFactorEnum.None), ct)
				.ConfigureAwait(false);

			if (blocks != null)
			{
				Logger.Debug("{FunctionName}: The work has been postponed due to maintenance blocks: {Blocks}",
					FunctionName, blocks);
				return new SingletonFunctionResult(SingleFunctionResultEnum.Postpone,
					$@"The work has been postponed due to maintenance blocks: {blocks}", null);
			}

			// Cancellation is checked again after the block queries, so a cancelled run never
			// starts the derived work.
			ct.ThrowIfCancellationRequested();

			var result = await OnDbMaintenanceAsync(context, conn, superConn, forcedStart, dataCustomData, ct)
				.ConfigureAwait(false);

			Logger.Debug("{FunctionName}: OnDbMaintenanceAsync returns {Result}", FunctionName, result);

			return result;
		}
	}
}
