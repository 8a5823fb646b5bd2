/*
 * Builds one wrapper object for every table in the control database and brings the PostgreSQL
 * schema up to the version held in CurrentVersion. CreateOrCheckAsync reads the stored version
 * through the control table. When no version is stored, it creates every table in _currentTables
 * and records the current version. When an older version is stored, it upgrades one version at a
 * time, asking every table to upgrade inside that step's own transaction. Callers reach the table
 * objects through read-only properties once the schema is in place.
 */
using Npgsql;

using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

using Microsoft.Extensions.Logging;

using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public class DbStructurePostgreSql
{
	/// <summary>
	/// Holds the stored schema version. It is kept out of _currentTables so it is created and read
	/// before any other table is touched.
	/// </summary>
	private readonly DbControlTable _controlTable;
	private readonly ILogger<DbStructurePostgreSql> _logger;
	private readonly DbTableBase[] _currentTables;

	public DbStructurePostgreSql( ILoggerFactory loggerFactory )
	{
		_controlTable = new DbControlTable(loggerFactory);
		_logger = loggerFactory.CreateLogger<DbStructurePostgreSql>();
		ToNotifyTable = new ToNotifyTable(loggerFactory.CreateLogger<ToNotifyTable>());
		HostsTable = new HostsTable(loggerFactory.CreateLogger<HostsTable>());
		// HostInfoTable is given HostsTable, so HostsTable must be constructed first.
		HostInfoTable = new HostInfoTable(loggerFactory.CreateLogger<HostInfoTable>(), HostsTable);
		NewsTable = new NewsTable(loggerFactory.CreateLogger<NewsTable>());
		NewsSyncTable = new NewsSyncTable(loggerFactory.CreateLogger<NewsSyncTable>());
		NewsNotificationTable = new NewsNotificationTable(loggerFactory.CreateLogger<NewsNotificationTable>());

		NewsTemplateTable = new NewsTemplateTable(loggerFactory.CreateLogger<NewsTemplateTable>());
		TelegramChatTable = new TelegramChatTable(loggerFactory.CreateLogger<TelegramChatTable>());
		TelegramChatLinkTable = new TelegramChatLinkTable(loggerFactory.CreateLogger<TelegramChatLinkTable>());

		IncidentPatternTemplateTable = new IncidentPatternTemplateTable(loggerFactory.CreateLogger<IncidentPatternTemplateTable>());
		IncidentPatternTable = new IncidentPatternTable(loggerFactory.CreateLogger<IncidentPatternTable>());
		GlobalIncidentTable = new GlobalIncidentTable(loggerFactory.CreateLogger<GlobalIncidentTable>());
		IncidentDataTable = new IncidentDataTable(loggerFactory.CreateLogger<IncidentDataTable>());
		DictClientValueTable = new DictClientValueTable(loggerFactory.CreateLogger<DictClientValueTable>());
		DictClientSyncTable = new DictClientSyncTable(loggerFactory.CreateLogger<DictClientSyncTable>());
		SettingsTable = new SettingsTable(loggerFactory.CreateLogger<SettingsTable>());
		IncidentValueMaskTable = new IncidentValueMaskTable(loggerFactory.CreateLogger<IncidentValueMaskTable>());

		OptimizationBoostGroupTable = new OptimizationBoostGroupTable(loggerFactory.CreateLogger<OptimizationBoostGroupTable>());

		// Creation and each upgrade step walk this array front to back and stop at the first
		// failure, so a table that depends on another must come after it. A new table must be
		// added here as well as to the properties, or it is never created or upgraded.
		_currentTables = [HostsTable, HostInfoTable, ToNotifyTable, NewsTable, NewsSyncTable, NewsNotificationTable,
		                  NewsTemplateTable, TelegramChatTable, TelegramChatLinkTable,
		                  IncidentPatternTemplateTable, IncidentPatternTable, GlobalIncidentTable, IncidentDataTable,
		                  DictClientValueTable, DictClientSyncTable, SettingsTable, IncidentValueMaskTable,
		                  OptimizationBoostGroupTable];
	}

	#region Control Tables

	public HostInfoTable      HostInfoTable      { get; }
	public ToNotifyTable      ToNotifyTable      { get; }
	public HostsTable         HostsTable         { get; }
	public NewsTable          NewsTable          { get; }
	public NewsSyncTable      NewsSyncTable      { get; }
	public NewsNotificationTable NewsNotificationTable { get; }
	public NewsTemplateTable  NewsTemplateTable  { get; }
	public TelegramChatTable  TelegramChatTable  { get; }
	public TelegramChatLinkTable TelegramChatLinkTable { get; }

	public IncidentPatternTemplateTable IncidentPatternTemplateTable { get; }
	public IncidentPatternTable         IncidentPatternTable         { get; }
	public GlobalIncidentTable          GlobalIncidentTable          { get; }
	public IncidentDataTable            IncidentDataTable            { get; }
	public DictClientValueTable         DictClientValueTable         { get; }
	public DictClientSyncTable          DictClientSyncTable          { get; }
	public SettingsTable                SettingsTable                { get; }
	public IncidentValueMaskTable       IncidentValueMaskTable       { get; }
	public OptimizationBoostGroupTable  OptimizationBoostGroupTable  { get; }

	#endregion

	/// <summary>
	/// Raising this value makes CreateOrCheckAsync call UpgradeAsync for every version between the
	/// stored one and this one. Each table's UpgradeAsync decides what to change for a given
	/// version.
	/// </summary>
	private const int CurrentVersion = 17;

	[SuppressMessage("Major Bug", "S2589:Boolean expressions should not be gratuitous", Justification = "<Pending>")]
	public async Task<bool> CreateOrCheckAsync( NpgsqlConnection conn, CancellationToken ct )
	{
		int version = await GetVersionAsync(conn, ct).ConfigureAwait(false);
		if ( version == CurrentVersion ) return true;
		// GetVersionAsync returns -1 when it has just created the control table, and any value of
		// zero or less is handled as an empty database.
		if ( version <= 0 )
		{
			_logger.LogInformation("Creating DB structure. Version={Version}", version);
			// If any table fails to create, no version is written, so the next call tries creation
			// again. CreateAsync skips tables that already exist.
			if ( !await CreateAllAsync(conn, _currentTables, ct).ConfigureAwait(false) ) return false;
			await SetVersionAsync(conn, CurrentVersion, ct).ConfigureAwait(false);
		}
		else
		{
			// For example, a stored version of 15 with CurrentVersion 17 runs the loop for v=16
			// and then v=17.
			for ( int v = version + 1; v <= CurrentVersion; v++ )
			{
				// Each version step gets its own transaction, disposed at the end of the
				// iteration. Returning false before the commit disposes it uncommitted, which
				// rolls back that step while earlier committed steps remain.
				await using NpgsqlTransaction tran = await conn.BeginTransactionAsync(ct).ConfigureAwait(false);
				if ( !await UpgradeAsync(conn, v, _currentTables, ct).ConfigureAwait(false) ) return false;
				await tran.CommitAsync(ct).ConfigureAwait(false);
				// The version is written only after the step's commit, so the stored version moves
				// forward one committed step at a time.
				await SetVersionAsync(conn, v, ct).ConfigureAwait(false);
			}
		}

		// The version is read again instead of trusting the loop, so the result is true only when
		// the control table really holds CurrentVersion. A stored version above CurrentVersion
		// skips both branches and ends up false here.
		return CurrentVersion == await GetVersionAsync(conn, ct).ConfigureAwait(false);
	}

	/// <summary>
	/// Points the serial sequence behind tableName.fieldName at value through setval and
	/// pg_get_serial_sequence, so the next nextval returns value + 1.
	/// </summary>
	private async Task SerSequenceValueAsync( NpgsqlConnection conn, string tableName, string fieldName, long value,
	                                          CancellationToken ct )
	{
		await using DbCommand cmd = conn.Command("SELECT setval(pg_get_serial_sequence(@table,@field), @value); ")
		                                .Parameter("@table", tableName)
		                                .Parameter("@field", fieldName)
		                                .Parameter("@value", value);

		await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
	}

	/// <summary>
	/// Stops at the first table that reports failure, and the tables after it are not asked to
	/// upgrade for this version.
	/// </summary>
	private async Task<bool> UpgradeAsync( NpgsqlConnection conn, int toVersion, DbTableBase[] currentTables, CancellationToken ct )
	{
		foreach ( DbTableBase table in currentTables )
		{
			if ( !await table.UpgradeAsync(conn, toVersion, ct).ConfigureAwait(false) ) return false;
		}

		return true;
	}

	private async Task<bool> CreateAllAsync( NpgsqlConnection conn, DbTableBase[] currentTables, CancellationToken ct )
	{
		foreach ( DbTableBase table in currentTables )
		{
			if ( !await table.CreateAsync(conn, ct).ConfigureAwait(false) ) return false;
		}

		return true;
	}

	private async Task<int> GetVersionAsync( NpgsqlConnection conn, CancellationToken ct )
	{
		// The control table is created on first access, so a fresh database always reports -1 and
		// the caller takes the create path.
		if ( !await _controlTable.IsExistsAsync(conn, ct).ConfigureAwait(false) )
		{
			if ( !await _controlTable.CreateAsync(conn, ct).ConfigureAwait(false) )
				throw new ApplicationException("Cannot create DbControl table");

			return -1;
		}

		return await _controlTable.GetVersionAsync(conn, ct).ConfigureAwait(false);
	}

	private async Task<int> SetVersionAsync( NpgsqlConnection conn, int version, CancellationToken ct )
	{
		// A negative version writes nothing and returns the stored version instead.
		if ( version < 0 ) return await GetVersionAsync(conn, ct).ConfigureAwait(false);
		return await _controlTable.SetVersionAsync(conn, version, ct).ConfigureAwait(false);
	}
}
