/*
 * Moves rows of the historysession and historyevent tables that landed in their DEFAULT partitions
 * into daily partitions on a PostgreSQL database, as a maintenance control script.
 * OnCustomScriptExecuteAsync first pre-creates daily partitions for today and the next three days
 * through EnsureFuturePartitionsAsync. It then gathers the distinct days found in either DEFAULT
 * table and passes each eligible day to ProcessDayAsync. Each day runs in its own transaction,
 * which copies sessions, copies events that have a matching session, counts orphan events, deletes
 * the day's rows from both DEFAULT tables and attaches the daily partitions. CheckIsAttachedAsync,
 * which reads pg_inherits, and CountInDefaultAsync are the shared probes that decide whether a
 * partition can be created or a day skipped. A failed day is rolled back and logged, the remaining
 * days still run, and all failures are raised together at the end.
 */
using System.Data;
using System.Data.Common;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Processor.DataFabric.DbService;

/// <summary>
/// Targets PostgreSQL only, as the dialect override declares, and all SQL below relies on
/// PostgreSQL system catalogs and declarative partition syntax.
/// </summary>
public class MoveHistoryDataFromDefaultPartitions : ControlScriptBase
{
	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

	public override string Name => nameof(MoveHistoryDataFromDefaultPartitions);
	/// <summary>
	/// Derived from the current UTC date as a yyyyMMdd-shaped integer: year times 10000, plus month
	/// times 100, plus day, so the value changes at every UTC midnight.
	/// </summary>
	public override int Version
	{
		get
		{
			var now = DateTime.UtcNow;
			return now.Year * 10000 + now.Month * 100 + now.Day;
		}
	}

	/// <summary>
	/// No static SQL text is supplied, and all work happens in OnCustomScriptExecuteAsync.
	/// </summary>
	public override string Sql => null;

	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;
	public override int Order => 2000;

	/// <summary>
	/// Counts days after today, so the inclusive loop in EnsureFuturePartitionsAsync covers four
	/// days: today plus three.
	/// </summary>
	private const int FutureDaysToCreate = 3;

	/// <summary>
	/// Скрипт для перемещения данных из DEFAULT партиций в правильные дневные партиции.
	/// 
	/// Выполняется только через processuser — требует прав Database Root.
	/// Проверка прав уже встроена в ControlScriptBase:
	/// exec p_maintenance  user=processuser, password=&lt;password&gt;, script=MoveHistoryDataFromDefaultPartitions
	/// 
	/// Что делает:
	/// 1. Создаёт недостающие дневные партиции на сегодня и следующие дни (до 3 дней вперёд)
	/// 2. Находит все дни которые есть в DEFAULT (проверяется startdate/sessionstartdate)
	/// 3. Пропускает сегодняшний и будущие дни если их партиции не готовы
	/// 4. Для каждого дня прошлого — раньше сегодня - перемещает данные:
	///    - Создаёт партицию если её нет. Если она не attached, то делает ATTACH
	///    - Вставляет данные из DEFAULT в целевые партиции
	///    - Удаляет данные из DEFAULT
	///    - В историйных событиях удаляет те что не соответствуют никакой сессии (не привязанные)
	/// </summary>
	protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		Logger.Information("Start moving data from DEFAULT partitions");
		
		// Days are compared against the UTC date, the same clock used for Version and for the
		// partition names built from today.
		var today = DateTime.UtcNow.Date;
		
		// 1. Создаём недостающие партиции на сегодня и следующие дни
		await EnsureFuturePartitionsAsync(conn, ct, today);
		
		// 2. Проверяем готовы ли партиции на сегодня (ATTACHED в БД)
		var todaySessionPartitionExists = await CheckIsAttachedAsync(conn, ct, "historysession", $"historysession_{today:yyyyMMdd}");
		// Today counts as ready only when both tables have today's partition attached.
		// EnsureFuturePartitionsAsync leaves a partition uncreated when DEFAULT already holds rows
		// for that day, so in that case today stays disabled.
		var todayEventPartitionExists = await CheckIsAttachedAsync(conn, ct, "historyevent", $"historyevent_{today:yyyyMMdd}");
		var canProcessToday = todaySessionPartitionExists && todayEventPartitionExists;
		
		Logger.Information("Today's partitions exist: session={SessionExists}, event={EventExists}. Current day processing: {CanProcess}",
			todaySessionPartitionExists, todayEventPartitionExists, canProcessToday ? "enabled" : "disabled");
		
		// Failures are collected instead of thrown at once, so one bad day does not stop the
		// remaining days.
		var errors = new List<string>();
		var totalMovedSessions = 0;
		var totalMovedEvents = 0;
		var totalDeletedOrphans = 0;
		
		// 3. Collect unique days from both tables in DEFAULT partitions
		var sessionDays = await GetDaysFromDefaultAsync(conn, ct, "historysession_default", "startdate");
		var eventDays = await GetDaysFromDefaultAsync(conn, ct, "historyevent_default", "sessionstartdate");		
		// Union removes days that appear in both DEFAULT tables, so each day is processed once
		// even when it has both sessions and events. The values come from a ::date cast and so sit
		// at midnight.
		var allDays = sessionDays.Union(eventDays).OrderBy(d => d).ToList();
		
		// Past days are always processed, today only when its partitions are attached, and later
		// days never. When today is ready, future days fall into neither list and get no skip log
		// line.
		var daysToProcess = allDays.Where(d => d.Date < today || (canProcessToday && d.Date == today)).ToList();
		var skippedDays = allDays.Where(d => d.Date >= today && !canProcessToday).ToList();

		Logger.Information("Found {Total} days in DEFAULT partitions: {ToProcess} to process, {Skipped} skipped",
			allDays.Count, daysToProcess.Count, skippedDays.Count);

		foreach (var skipped in skippedDays)
		{
			Logger.Information("Skipping {Day:yyyy-MM-dd} - today or future, partition not ready", skipped);
		}
				
		// 4. Обработка каждого дня
		foreach (var day in daysToProcess)
		{
			ct.ThrowIfCancellationRequested();
			
			// ProcessDayAsync rolls back its own transaction before rethrowing, so a failure
			// leaves that day's DEFAULT rows in place and the loop continues. A cancellation
			// raised inside ProcessDayAsync is also caught here as a failed day, and the check at
			// the top of the next iteration then ends the loop.
			try
			{
				var (movedSessions, movedEvents, deletedOrphans) = await ProcessDayAsync(conn, ct, day);
				totalMovedSessions += movedSessions;
				totalMovedEvents += movedEvents;
				// The third tuple value is the orphan count, not a delete count, so this total
				// counts events discarded for lacking a matching session.
				totalDeletedOrphans += deletedOrphans;
			}
			catch (Exception ex)
			{
				Logger.Error(ex, "Failed to process {Day:yyyy-MM-dd}", day);
				errors.Add($"Failed to process {day:yyyy-MM-dd}: {ex.Message}");
			}
		}
		
		Logger.Information("Completed: moved {Sessions} sessions, {Events} events, deleted {Orphans} orphan events",
			totalMovedSessions, totalMovedEvents, totalDeletedOrphans);

		// Errors are raised only after every day has been attempted, as one
		// InvalidOperationException with a line per failed day. The totals are already logged by
		// then.
		if (errors.Count > 0)
		{
			var errorSummary = new System.Text.StringBuilder();
			errorSummary.AppendLine($"Failed to process {errors.Count} days:");
			foreach (var error in errors)
			{
				errorSummary.AppendLine($"  - {error}");
			}
			throw new InvalidOperationException(errorSummary.ToString());
		}

		// Null is returned on success, so no row count is reported through the return value.
		return null;
	}
	
	/// <summary>
	/// Создаёт недостающие дневные партиции на сегодня и следующие N дней (до FutureDaysToCreate).
	/// Если DEFAULT содержит данные - пропускает создание партиции и логирует предупреждение.
	/// </summary>
	private async Task EnsureFuturePartitionsAsync(DbConnection conn, CancellationToken ct, DateTime today)
	{
		Logger.Information("Ensuring future partitions exist for {Days} days starting from {Today:yyyy-MM-dd}",
			FutureDaysToCreate, today);

		// i runs from 0 to FutureDaysToCreate inclusive; with 3 this checks today, today+1,
		// today+2 and today+3, each for both tables.
		for (var i = 0; i <= FutureDaysToCreate; i++)
		{
			ct.ThrowIfCancellationRequested();
			
			var day = today.AddDays(i);
			var dayStart = day.Date;
			var dayEnd = dayStart.AddDays(1);
			
			
			// The two tables are handled independently, so for the same day the session partition
			// may be created while the event partition is skipped because its DEFAULT table has
			// rows.
			await EnsurePartitionExistsAsync(conn, ct, "historysession", dayStart, dayEnd);
			await EnsurePartitionExistsAsync(conn, ct, "historyevent", dayStart, dayEnd);

		}
	}
	
	/// <summary>
	/// Создаёт одну дневную партицию если она не существует.
	/// Если DEFAULT содержит данные за этот день - пропускает создание и логирует предупреждение.
	/// </summary>
	private async Task EnsurePartitionExistsAsync(DbConnection conn, CancellationToken ct, string parentTable, DateTime dayStart, DateTime dayEnd)
	{
		var partitionName = $"{parentTable}_{dayStart:yyyyMMdd}";
		
		// Проверяем существует ли партиция
		var exists = await CheckIsAttachedAsync(conn, ct, parentTable, partitionName);
		// Only a table linked to the parent in pg_inherits counts as existing.
		if (exists)
		{
			Logger.Debug("Partition {Partition} already exists", partitionName);
			return;
		}
		
		// Проверяем есть ли данные в DEFAULT на этот день
		var defaultTable = parentTable + "_default";
		// Any parent other than historysession is given sessionstartdate, which matches the only
		// other value passed in, historyevent.
		var dateColumn = parentTable == "historysession" ? "startdate" : "sessionstartdate";
		var defaultCount = await CountInDefaultAsync(conn, ct, defaultTable, dateColumn, dayStart);
		
		// PostgreSQL rejects CREATE TABLE ... PARTITION OF when the default partition already
		// holds rows inside the new range. The day is left to ProcessDayAsync, which moves the
		// rows out first and then attaches a table it builds itself.
		if (defaultCount > 0)
		{
			Logger.Warning("Cannot create partition {Partition} via PARTITION OF: DEFAULT contains {Count} rows for {Day:yyyy-MM-dd}. These rows will be processed separately", partitionName, defaultCount, dayStart);
			return;
		}
		
		// The range is half-open: FROM is the day's midnight and TO is the next midnight, so a row
		// stamped exactly at the next midnight belongs to the following day's partition.
		var createSql = $"""
		                CREATE TABLE {partitionName} PARTITION OF {parentTable}
		                FOR VALUES FROM ('{dayStart:yyyy-MM-dd}') TO ('{dayEnd:yyyy-MM-dd}')
		                """;
		
		Logger.Information("Creating partition {Partition}", partitionName);
		
		// Issued without a transaction argument, unlike the statements in ProcessDayAsync, so each
		// creation stands on its own, apart from the day moves that follow.
		await using var cmd = conn.Command(createSql);
		await cmd.ExecuteNonQueryAsync(ct);
	}
	
	
	
	/// <summary>
	/// Получает список уникальных дней из DEFAULT партиции
	/// </summary>
	private async Task<List<DateTime>> GetDaysFromDefaultAsync(
		DbConnection conn,
		CancellationToken ct,
		string defaultTable,
		string dateColumn)
	{	
		// The ::date cast collapses all timestamps of a day into one row. Rows with a NULL date
		// are excluded, so no day range ever matches them and they stay in DEFAULT.
		var sql = $"""
		           SELECT DISTINCT {dateColumn}::date AS day
		           FROM {defaultTable}
		           WHERE {dateColumn} IS NOT NULL
		           ORDER BY day
		           """;

		var days = new List<DateTime>();
		await using var cmd = conn.Command(sql);
		await using var reader = await cmd.ExecuteReaderAsync(ct);
		while (await reader.ReadAsync(ct))
		{
			// Each value is a date at midnight and is later passed to ProcessDayAsync as the day.
			days.Add(reader.GetDateTime(0));
		}
		return days;
	}
	
	
	
	/// <summary>
	/// Обрабатывает один день: перемещает данные из DEFAULT в правильную партицию
	/// </summary>
	private async Task<(int movedSessions, int movedEvents, int deletedOrphans)> ProcessDayAsync(DbConnection conn, CancellationToken ct, DateTime day)
	{
		// This half-open day range is reused in every statement below, matching the ranges used by
		// CountInDefaultAsync and the partition bounds.
		var dayStart = day.Date;
		var dayEnd = dayStart.AddDays(1);
		var sessionPartitionName = $"historysession_{dayStart:yyyyMMdd}";
		var eventPartitionName = $"historyevent_{dayStart:yyyyMMdd}";

		Logger.Information("Processing {Day:yyyy-MM-dd}", dayStart);

		// Проверяем attached ли обе партиции
		var sessionAttached = await CheckIsAttachedAsync(conn, ct, "historysession", sessionPartitionName);
		var eventAttached = await CheckIsAttachedAsync(conn, ct, "historyevent", eventPartitionName);

		// Early exit - обе attached, проверяем что DEFAULT пустой
		if (sessionAttached && eventAttached)
		{
			// With both partitions attached, a day with no DEFAULT rows needs no work. If rows
			// remain, execution falls through and moves them: CREATE IF NOT EXISTS then does
			// nothing and both ATTACH steps are skipped.
			var sessionRowsInDefault = await CountInDefaultAsync(
				conn, ct, "historysession_default", "startdate", dayStart);
			var eventRowsInDefault = await CountInDefaultAsync(
				conn, ct, "historyevent_default", "sessionstartdate", dayStart);

			if (sessionRowsInDefault == 0 && eventRowsInDefault == 0)
			{
				Logger.Information("Day {Day:yyyy-MM-dd}: both partitions attached and DEFAULT is empty, skipping",
					dayStart);
				return (0, 0, 0);
			}

			Logger.Warning("Day {Day:yyyy-MM-dd}: partitions attached but DEFAULT still contains data (sessions={Sessions}, events={Events})",
				dayStart, sessionRowsInDefault, eventRowsInDefault);
		}

		// One ReadCommitted transaction wraps the create, copy, delete and attach steps. Because
		// PostgreSQL DDL is transactional, a failure at any step also undoes the table creation
		// and the attach.
		await using var transaction = await conn.BeginTransactionAsync(IsolationLevel.ReadCommitted, ct);

		int insertedSessions = 0, insertedEvents = 0, deletedSessions = 0, deletedEvents = 0, missingEvents = 0;

		try
		{
			// 1. Создаём партицию если не существует
			var createPartitionSql = $"""
			                          CREATE TABLE IF NOT EXISTS {sessionPartitionName}
			                          (LIKE historysession INCLUDING ALL)
			                          """;
			// A partition that is not yet attached is built as a standalone copy of the parent's
			// columns, defaults, constraints and indexes. It can be filled while the default
			// partition still covers that range and attached afterwards.
			await using var createPartitionCmd = conn.Command(transaction, createPartitionSql);
			await createPartitionCmd.ExecuteNonQueryAsync(ct);

			var createEventPartitionSql = $"""
			                               CREATE TABLE IF NOT EXISTS {eventPartitionName}
			                               (LIKE historyevent INCLUDING ALL)
			                               """;
			await using var createEventPartitionCmd = conn.Command(transaction, createEventPartitionSql);
			await createEventPartitionCmd.ExecuteNonQueryAsync(ct);
			
			// 2. Вставляем данные в сессии
			var insertSessionsSql = $"""
			                         INSERT INTO {sessionPartitionName} (
			                         	id, workitem, start, finish, datacontext, processid, lastsave,
			                         	workitemtype, processortype, processorid, processorname,
			                         	hostname, appname, minitemclass, hascostreduce,
			                         	hasissuedticket, hasvoid, hasemail, lasterror, eventsession,
			                         	isnewticketdetected, processingid, processingresult,
			                         	hashxrecovery, startdate, hashttpcalls
			                         )
			                         SELECT 
			                         	id, workitem, start, finish, datacontext, processid, lastsave,
			                         	workitemtype, processortype, processorid, processorname,
			                         	hostname, appname, minitemclass, hascostreduce,
			                         	hasissuedticket, hasvoid, hasemail, lasterror, eventsession,
			                         	isnewticketdetected, processingid, processingresult,
			                         	hashxrecovery, startdate, hashttpcalls
			                         FROM historysession_default
			                         WHERE startdate >= '{dayStart:yyyy-MM-dd}'
			                           AND startdate < '{dayEnd:yyyy-MM-dd}'
			                         ON CONFLICT (startdate, id) DO NOTHING
			                         """;

			// ON CONFLICT (startdate, id) DO NOTHING lets rows already present in the target pass
			// without error, and the returned count covers only rows actually inserted.
			// CommandTimeout 0 lifts the client-side limit for a copy that may be large.
			await using var insertSessionsCmd = conn.Command(transaction, insertSessionsSql);
			insertSessionsCmd.CommandTimeout = 0;
			insertedSessions = await insertSessionsCmd.ExecuteNonQueryAsync(ct);
			
			// 3. Вставляем данные в события
			var insertEventsSql = $"""
			                       INSERT INTO {eventPartitionName} (
			                       	id, historysession, eventnumber, eventclass, eventtime,
			                       	gdssessionid, entityid, data, lastsave, gdscallstart,
			                       	gdscallend, contextid, sessionstartdate
			                       )
			                       SELECT 
			                       	he.id, he.historysession, he.eventnumber, he.eventclass, he.eventtime,
			                       	he.gdssessionid, he.entityid, he.data, he.lastsave, he.gdscallstart,
			                       	he.gdscallend, he.contextid, he.sessionstartdate
			                       FROM historyevent_default he
			                       INNER JOIN historysession hs 
			                       	ON hs.id = he.historysession 
			                       	AND hs.startdate = he.sessionstartdate
			                       WHERE he.sessionstartdate >= '{dayStart:yyyy-MM-dd}'
			                         AND he.sessionstartdate < '{dayEnd:yyyy-MM-dd}'
			                       ON CONFLICT (sessionstartdate, id) DO NOTHING
			                       """;

			// Only events whose session exists in historysession with the same id and start date
			// are copied. This join runs before any DEFAULT delete, so sessions still in the
			// default partition can still match. Unmatched events are removed by the delete below
			// without being copied.
			await using var insertEventsCmd = conn.Command(transaction, insertEventsSql);
			insertEventsCmd.CommandTimeout = 0;
			insertedEvents = await insertEventsCmd.ExecuteNonQueryAsync(ct);
			
			// 4. Проверяем сколько событий НЕ нашли партицию (orphans)
			var missingEventsSql = $"""
			                        SELECT COUNT(*)
			                        FROM historyevent_default he
			                        WHERE he.sessionstartdate >= '{dayStart:yyyy-MM-dd}'
			                          AND he.sessionstartdate < '{dayEnd:yyyy-MM-dd}'
			                          AND NOT EXISTS (
			                              SELECT 1 FROM historysession hs
			                              WHERE hs.id = he.historysession
			                                AND hs.startdate = he.sessionstartdate
			                          )
			                        """;
			
			// The count uses the insert's join condition negated, so every event of the day in
			// DEFAULT is either copied, skipped on conflict, or counted here. COUNT returns a
			// 64-bit value that Convert.ToInt32 narrows.
			await using var missingEventsCmd = conn.Command(transaction, missingEventsSql);
			var missingEventsCount = await missingEventsCmd.ExecuteScalarAsync(ct);
			missingEvents = Convert.ToInt32(missingEventsCount ?? 0);
			
			if (missingEvents > 0)
			{
				Logger.Warning("Day {Day:yyyy-MM-dd}: found {Orphans} orphan events — will be deleted from DEFAULT",
					dayStart, missingEvents);
			}
			
			// 5. Удаляем из DEFAULT (сначала события, потом сессии)
			var deleteEventsSql = $"""
			                       DELETE FROM historyevent_default
			                       WHERE sessionstartdate >= '{dayStart:yyyy-MM-dd}'
			                         AND sessionstartdate < '{dayEnd:yyyy-MM-dd}'
			                       """;
			
			// Events are deleted before sessions, and both deletes cover the whole day range.
			// Orphan events and rows skipped by ON CONFLICT therefore leave DEFAULT too, so the
			// delete counts can exceed the insert counts.
			await using var deleteSessionsCmd = conn.Command(transaction, deleteEventsSql);
			deleteSessionsCmd.CommandTimeout = 0;
			deletedEvents = await deleteSessionsCmd.ExecuteNonQueryAsync(ct);
			
			var deleteSessionsSql = $"""
			                         DELETE FROM historysession_default
			                         WHERE startdate >= '{dayStart:yyyy-MM-dd}'
			                           AND startdate < '{dayEnd:yyyy-MM-dd}'
			                         """;			
			await using var deleteEventsCmd = conn.Command(transaction, deleteSessionsSql);
			deleteEventsCmd.CommandTimeout = 0;
			deletedSessions = await deleteEventsCmd.ExecuteNonQueryAsync(ct);
			
			// 6. Attach если ещё не attached
			if (!sessionAttached)
			{
				// ATTACH runs only after the day's rows are gone from DEFAULT, because PostgreSQL
				// rejects attaching a range while the default partition still holds rows in it.
				var attachSessionSql = $"""
				                        ALTER TABLE historysession ATTACH PARTITION {sessionPartitionName}
				                        FOR VALUES FROM ('{dayStart:yyyy-MM-dd}') TO ('{dayEnd:yyyy-MM-dd}')
				                        """;
				await using var attachSessionCmd = conn.Command(transaction, attachSessionSql);
				attachSessionCmd.CommandTimeout = 0;
				await attachSessionCmd.ExecuteNonQueryAsync(ct);
			}

			// The event partition is attached on its own, so a day where only one side was already
			// attached gets just the missing one.
			if (!eventAttached)
			{
				var attachEventSql = $"""
				                      ALTER TABLE historyevent ATTACH PARTITION {eventPartitionName}
				                      FOR VALUES FROM ('{dayStart:yyyy-MM-dd}') TO ('{dayEnd:yyyy-MM-dd}')
				                      """;
				await using var attachEventCmd = conn.Command(transaction, attachEventSql);
				attachEventCmd.CommandTimeout = 0;
				await attachEventCmd.ExecuteNonQueryAsync(ct);
			}
			
			await transaction.CommitAsync(ct);
			
			Logger.Information("Day {Day:yyyy-MM-dd}: inserted {InsertedSessions} sessions, {InsertedEvents} events, deleted {DeletedSessions} sessions, {DeletedEvents} events ({Orphans} orphans), attached",
				dayStart, insertedSessions, insertedEvents, deletedSessions, deletedEvents, missingEvents);
			
			// The third value is the orphan count from the NOT EXISTS query, not deletedEvents.
			// The delete counts are only logged.
			return (insertedSessions, insertedEvents, missingEvents);
		}
		catch (Exception)
		{
			// Rollback uses the same token. The original exception is rethrown so the caller
			// records the day as failed.
			await transaction.RollbackAsync(ct);
			throw;
		}
	}
	
	/// <summary>
	/// Проверяет является ли таблица дочерней партицией родительской (т.е. attached)
	/// </summary>
	private async Task<bool> CheckIsAttachedAsync(DbConnection conn, CancellationToken ct, string parentTable, string partitionName)
	{
		// Looks in pg_inherits for a child named partitionName under a parent named parentTable.
		// Only the child's schema is required to be public, while the parent is matched by name
		// alone. A standalone table with that name returns false.
		const string sql = """
		                   SELECT EXISTS (
		                   	SELECT 1
		                   	FROM pg_class c
		                   	JOIN pg_namespace n ON n.oid = c.relnamespace
		                   	JOIN pg_inherits i ON i.inhrelid = c.oid
		                   	JOIN pg_class p ON p.oid = i.inhparent
		                   	WHERE p.relname = @par1
		                   	  AND c.relname = @par2
		                   	  AND n.nspname = 'public'
		                   )
		                   """;
		await using var cmd = conn.Command(sql);
		AddParameter(cmd, "par1", parentTable);
		AddParameter(cmd, "par2", partitionName);
		
		var result = await cmd.ExecuteScalarAsync(ct);
		// A NULL or non-boolean scalar is treated as not attached.
		return result as bool? ?? false;
	}
	
	/// <summary>
	/// Считает количество строк в партиции за день
	/// </summary>
	private async Task<int> CountInDefaultAsync(DbConnection conn, CancellationToken ct, string defaultTable, string dateColumn, DateTime day)
	{
		// Uses the same half-open day range as ProcessDayAsync, so the count matches the rows that
		// method would move or delete for the day.
		var dayStart = day.Date;
		var dayEnd = dayStart.AddDays(1);
		
		var sql = $"""
                SELECT COUNT(*)
                FROM {defaultTable}
                WHERE {dateColumn} >= '{dayStart:yyyy-MM-dd}'
                  AND {dateColumn} < '{dayEnd:yyyy-MM-dd}'
                """;
				
		await using var cmd = conn.Command(sql);
		// No client-side timeout applies to this count over a DEFAULT table.
		cmd.CommandTimeout = 0;
		
		var result = await cmd.ExecuteScalarAsync(ct);
		// COUNT(*) comes back as a 64-bit value, and Convert.ToInt32 throws OverflowException for
		// a count above int.MaxValue.
		return Convert.ToInt32(result ?? 0);
	}

	private static void AddParameter(DbCommand cmd, string name, object value)
	{
		// The parameter is created by the command itself, so it matches whichever DbCommand type
		// the connection produces.
		var parameter = cmd.CreateParameter();
		parameter.ParameterName = name;
		parameter.Value = value;
		cmd.Parameters.Add(parameter);
	}
}
