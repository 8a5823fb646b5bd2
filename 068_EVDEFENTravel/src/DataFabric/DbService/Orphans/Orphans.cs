/*
 * Three maintenance scripts built on ControlScriptBase remove database rows whose owning records
 * no longer exist. They handle SchemeInstance rows without their GdsBooking or WFScheme,
 * HistoryEvent rows without a matching HistorySession, and HistorySession rows for SchemeInstance
 * work items that have no SchemeInstance. Each script picks a dialect-specific find query, reads a
 * batch of ids and deletes them one at a time through a single reused command. It then logs
 * progress and calls the base maintenance check, repeating until a find returns nothing. The
 * HistoryEvent script also walks the table in five-day windows, and the HistorySession script
 * deletes a session's events before the session and returns both counts added together.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

/// <summary>
/// Script to delete orphaned SchemeInstance records
/// </summary>
public class OrphanSchemeInstance : ControlScriptBase
{
    /// <summary>
    /// Batch size written into the PostgreSQL and SQL Server find queries; the fallback query has
    /// no row cap, so for other dialects one pass returns every match.
    /// </summary>
    protected const int Limit = 50;
    
    /// <summary>
    /// Packs the current UTC date into one integer as year*10000 + month*100 + day, so the value
    /// grows with the calendar and differs on each new UTC day.
    /// </summary>
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;
    /// <summary>
    /// No static SQL is supplied; all the work happens in OnCustomScriptExecuteAsync.
    /// </summary>
    public override string Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.CpOnceForever;
    public override int Order => 30;
    protected override SqlDialectEnum SqlDialect => default;
    public override string Name => "OrphanSchemeInstanceDelete";

    /// <summary>
    /// Only rows whose LastSave is older than now minus this gap are selected, so recently saved
    /// rows are not picked up.
    /// </summary>
    private static readonly TimeSpan _safeGap = TimeSpan.FromHours(1); // Safety gap for deletion
    
    /// <summary>
    /// Repeats find-then-delete in batches until a find returns no ids, and returns the total of
    /// the row counts reported by the delete statements.
    /// </summary>
    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        SqlDialectEnum dialect = conn.SqlDialect();
        string findSql = GetFindSql(dialect);
        
        int deleted = 0;
        bool hasOrphaned;
        do
        {
            List<Guid> ids = new ();
            // The cutoff is recomputed from the current time on every pass, and the find may run
            // up to 1800 seconds before timing out.
            DbCommand findCmd = conn.Command(findSql)
                .Parameter("@till", DateTime.UtcNow.Subtract(_safeGap))
                .CommandTimeout(1800);
            await using (findCmd.ConfigureAwait(false))
            {
                DbDataReader reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                await using (reader.ConfigureAwait(false))
                {
                    while (await reader.ReadAsync(ct).ConfigureAwait(false))
                    {
                         ids.Add(reader.GetGuid(0));
                    }
                }
            }

            // An empty batch ends the do-while after this pass, while a non-empty one forces
            // another find, so the loop stops only once the query matches nothing.
            hasOrphaned = ids.Count > 0;

            if (ids.Count > 0)
            {
                // Built once with a Guid placeholder so the parameter has the right type, then
                // reused for every id with only its value changed.
                DbCommand cmd = conn.Command("delete from SchemeInstance where Id=@id")
                    .Parameter("@id", Guid.Empty);
                await using (cmd.ConfigureAwait(false))
                {
                    foreach (Guid id in ids)
                    {
                        cmd.SetParameter("@id", id);
                        // An id whose row is already gone makes the delete report 0, so it adds
                        // nothing to the total.
                        deleted += await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    }
                }
            }
            
            Logger.Debug("{Deleted} orphaned SchemeInstance records have been deleted so far", deleted);
            
            // Called after every batch, including the final empty one, unless the caller passed
            // ignoreMaintenanceInterval; the running total is logged just before it.
            if (!ignoreMaintenanceInterval)
                await base.ThrowIfMaintenanceBlockedAsync(conn, ct, DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum.WhenRunningTooLong).ConfigureAwait(false);

        } while (hasOrphaned);

        Logger.Debug("Deleted {Deleted} orphaned SchemeInstance records", deleted);
        return deleted;
    }

    private string GetFindSql(SqlDialectEnum sqlDialect )
    {
        // A row is orphaned if its MainItem starts with the GdsBooking type name plus a pipe and
        // no GdsBooking has that FullId, or if no WFScheme has its SchemeId; in both cases
        // LastSave must be before @till. PostgreSQL uses lower-case names and LIMIT, SQL Server
        // uses TOP, and any other dialect gets an uncapped query.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 select id from schemeinstance
                 where 
                 (
                   (not exists(select * from gdsbooking where gdsbooking.fullid=schemeinstance.mainitem)
                     and mainitem like 'tg.travel.datafabric.gdsbooking, tg.travel|%')
                   or not exists(select * from wfscheme where wfscheme.id=schemeinstance.schemeid)
                 )
                 and lastsave < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} Id from SchemeInstance
                 where 
                 (
                   (not exists(select * from GdsBooking where GdsBooking.FullId=SchemeInstance.MainItem)
                     and MainItem like 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|%')
                   or not exists(select * from WFScheme where WFScheme.Id=SchemeInstance.SchemeId)
                 )
                 and LastSave < @till
                 """,
            _ =>
                $"""
                 select Id from SchemeInstance
                 where 
                 (
                   (not exists(select * from GdsBooking where GdsBooking.FullId=SchemeInstance.MainItem)
                     and MainItem like 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|%')
                   or not exists(select * from WFScheme where WFScheme.Id=SchemeInstance.SchemeId)
                 )
                 and LastSave < @till
                 """,
        };
    }
}

/// <summary>
/// Script to delete orphaned HistoryEvent records
/// </summary>
public class OrphanHistoryEvent : ControlScriptBase
{
    private const int Limit = 50;
    
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;
    public override string Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.CpOnceForever;
    /// <summary>
    /// Order 40, higher than the 30 used by the SchemeInstance and HistorySession scripts here.
    /// </summary>
    public override int Order => 40;
    protected override SqlDialectEnum SqlDialect => default;
    public override string Name => "OrphanHistoryEventDelete";

    private static readonly TimeSpan _safeGap = TimeSpan.FromHours(1); // Safety gap for deletion

    /// <summary>
    /// Scans HistoryEvent in five-day windows from the oldest event date up to one hour ago, and
    /// within each window repeats find-then-delete until no orphan is left.
    /// </summary>
    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        
        SqlDialectEnum dialect = conn.SqlDialect();
        string findSql = GetFindSql(dialect);

        
        int deletedEvents = 0;
        DateTime minEventTime;
        // The oldest EventTime fixes the starting day, and .Date trims it to midnight. An empty
        // table yields NULL, so the start becomes today's midnight and at most one window, ending
        // at the cutoff, is scanned.
        await using (DbCommand firstEventCmd = conn.Command("select min(EventTime) from HistoryEvent"))
        {
            object result = await firstEventCmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
            minEventTime = (result is DBNull || result == null ? DateTime.UtcNow : (DateTime)result).Date;
        }

        // Unlike the other scripts, this cutoff is fixed once for the whole run.
        DateTime tillTime = DateTime.UtcNow.Subtract(_safeGap);
        Stopwatch sw = Stopwatch.StartNew();
        // Example: with the oldest event on day D and the cutoff on D+12, the windows are [D,
        // D+5), [D+5, D+10) and [D+10, cutoff).
        for (; minEventTime < tillTime; minEventTime = minEventTime.AddDays(5))
        {
            // A session only counts as an owner if its Start lies between one day before the
            // window start and the window end. An event whose session started earlier than that is
            // treated as orphaned.
            DateTime fromTimeHistory = minEventTime.AddDays(-1);
            DateTime toTime = minEventTime.AddDays(5);
            if (toTime > tillTime)
                toTime = tillTime;

            // The window start is logged only during the first five seconds of the run, or after
            // each two-minute restart of the stopwatch below, which keeps the log small.
            if (sw.Elapsed.TotalSeconds < 5)
            {
                Logger.Debug("Deleting orphaned HistoryEvent records from {FromDate} till {ToDate}",
                    minEventTime, toTime);
            }

            bool hasOrphaned;
            do
            {
                // Several found rows can carry the same session id; after the first delete, later
                // deletes for that id affect 0 rows.
                List<long> historySessionIds = new ();
                DbCommand findCmd = conn.Command(findSql)
                    .Parameter("@fromHistory", fromTimeHistory)
                    .Parameter("@from", minEventTime)
                    .Parameter("@till", toTime)
                    .CommandTimeout(1800);
                await using (findCmd.ConfigureAwait(false))
                {
                    DbDataReader reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                    await using (reader.ConfigureAwait(false))
                    {
                        while (await reader.ReadAsync(ct).ConfigureAwait(false))
                        {
                            historySessionIds.Add(reader.GetInt64(0));
                        }
                    }
                }

                hasOrphaned = historySessionIds.Count > 0;

                if (historySessionIds.Count > 0)
                {
                    // Removes every event of that session, including events outside the current
                    // window.
                    DbCommand eventCmd = conn.Command("delete from HistoryEvent where HistorySession=@id")
                        .Parameter("@id", (long)0);
                    await using (eventCmd.ConfigureAwait(false))
                    {
                        foreach (long id in historySessionIds)
                        {
                            eventCmd.SetParameter("@id", id);
                            int deleted = await eventCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                            deletedEvents += deleted;
                        }
                    }
                }

                // Progress is logged roughly every two minutes; restarting the stopwatch also
                // reopens the five-second window-start logging above.
                if (sw.Elapsed.TotalMinutes > 2)
                {
                    Logger.Debug("{Deleted} orphaned HistoryEvent records have been deleted " +
                                 "so far. Processing dates were from {FromDate}",
                        deletedEvents, minEventTime);
                    sw.Restart();
                }
                
                if (!ignoreMaintenanceInterval)
                    await base.ThrowIfMaintenanceBlockedAsync(conn, ct, DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum.WhenRunningTooLong).ConfigureAwait(false);

            } while (hasOrphaned);
        }

        Logger.Debug("Deleted {DeletedEvents} orphaned HistoryEvent records", deletedEvents);
        return deletedEvents;
    }

    private static string GetFindSql(SqlDialectEnum sqlDialect )
    {
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 SET max_parallel_workers_per_gather = 0;
                 SET enable_hashjoin = off;
                 SET work_mem = '1GB';
                 select historysession from historyevent
                 where not exists (select * from historysession 
                          where historysession.id=historyevent.historysession and
                          historysession.start >= @fromhistory and historysession.start < @till
                          )
                 and eventtime >= @from and eventtime < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} HistorySession from HistoryEvent
                 where not exists (select * from HistorySession 
                          where HistorySession.Id=HistoryEvent.HistorySession and
                          HistorySession.Start > @fromHistory and HistorySession.Start < @till
                          )
                 and EventTime >= @from and EventTime < @till
                 """,
            _ =>
                """
                select HistorySession from HistoryEvent
                where not exists (select * from HistorySession 
                           where HistorySession.Id=HistoryEvent.HistorySession and
                           HistorySession.Start > @fromHistory and HistorySession.Start < @till
                           )
                  and EventTime >= @from and EventTime < @till
                """,
        };
    }
}

/// <summary>
/// Script to delete orphaned HistorySession records
/// </summary>
public class OrphanHistorySession : ControlScriptBase
{
    protected const int Limit = 50;

    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;
    public override string Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.CpOnceForever;
    /// <summary>
    /// Order 30, the same value the SchemeInstance script uses.
    /// </summary>
    public override int Order => 30;
    protected override SqlDialectEnum SqlDialect => default;
    public override string Name => "OrphanHistorySessionDelete";

    private static readonly TimeSpan _safeGap = TimeSpan.FromHours(1); // Safety gap for deletion

    /// <summary>
    /// Finds, in batches, sessions of SchemeInstance work items with no matching SchemeInstance
    /// that were last saved over an hour ago. For each batch it reads every session's Start month,
    /// deletes the session's events and then the session, and tallies both counts by month. The
    /// result is deleted sessions plus deleted events.
    /// </summary>
    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        SqlDialectEnum dialect = conn.SqlDialect();
        string findSql = GetFindSql(dialect);
        // Keyed by Start month as yyyyMM; only the sums over all months are used, for logging and
        // for the return value.
        Dictionary<string, int> deletedHistory = new ();
        Dictionary<string, int> deletedEvents = new ();
        bool hasOrphaned;
        do
        {
            List<long> ids = new ();
            DbCommand findCmd = conn.Command(findSql)
                .Parameter("@till", DateTime.UtcNow.Subtract(_safeGap))
                .CommandTimeout(1800);
            await using (findCmd.ConfigureAwait(false))
            {
                DbDataReader reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                await using (reader.ConfigureAwait(false))
                {
                    while (await reader.ReadAsync(ct).ConfigureAwait(false))
                    {
                         ids.Add(reader.GetInt64(0));
                    }
                }
            }

            hasOrphaned = ids.Count > 0;

            if (ids.Count > 0)
            {
                // Start is read before any deletes, while the session row still exists; an id
                // whose row is no longer found gets no entry here.
                Dictionary<long, string> suffixes = new ();
                foreach (long id in ids)
                {
                    DbCommand dateCmd = conn.Command("select Start from HistorySession where Id=@id")
                        .Parameter("@id", id);
                    await using (dateCmd.ConfigureAwait(false))
                    {
                        DbDataReader reader = await dateCmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                        await using (reader.ConfigureAwait(false))
                        {
                            if (await reader.ReadAsync(ct).ConfigureAwait(false))
                            {
                                DateTime startTime = reader.GetDateTime(0);
                                // Two sessions that start in the same month produce the same
                                // six-digit key, so their counts fall into one entry.
                                string dateSuffix = startTime.ToString("yyyyMM");
                                suffixes.TryAdd(id, dateSuffix);
                            }
                        }
                    }
                }

                // Events are deleted first, so this pass leaves no HistoryEvent pointing at a
                // session it has removed.
                DbCommand eventCmd = conn.Command("delete from HistoryEvent where HistorySession=@id")
                    .Parameter("@id", (long)0);
                await using (eventCmd.ConfigureAwait(false))
                {
                    foreach (long id in ids)
                    {
                        eventCmd.SetParameter("@id", id);
                        int deleted = await eventCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                        // The indexer needs an entry for this id, which exists only if the Start
                        // lookup above found the row.
                        string dateSuffix = suffixes[id];
                        // TryAdd creates the month's entry; if it already exists, the count is
                        // added to it. Example: 3 and then 4 events in one month give 7.
                        if (!deletedEvents.TryAdd(dateSuffix, deleted))
                            deletedEvents[dateSuffix] += deleted;
                    }
                }

                DbCommand cmd = conn.Command("delete from HistorySession where Id=@id")
                    .Parameter("@id", (long)0);
                await using (cmd.ConfigureAwait(false))
                {
                    foreach (long id in ids)
                    {
                        cmd.SetParameter("@id", id);
                        int deleted = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                        string dateSuffix = suffixes[id];
                        if (!deletedHistory.TryAdd(dateSuffix, deleted))
                            deletedHistory[dateSuffix] += deleted;
                    }
                }
            }

            Logger.Debug("{Deleted} orphaned HistorySession records and {DeletedEvents} orphaned HistoryEvent records have been deleted so far",
                deletedHistory.Select(x => x.Value).Sum(), deletedEvents.Select(x => x.Value).Sum());
            
            if (!ignoreMaintenanceInterval)
                await base.ThrowIfMaintenanceBlockedAsync(conn, ct, DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum.WhenRunningTooLong).ConfigureAwait(false);

        } while (hasOrphaned);

        int deletedSessionsCounter = deletedHistory.Select(x => x.Value).Sum();
        int deletedEventsCounter = deletedEvents.Select(x => x.Value).Sum();
        Logger.Debug("Deleted {Deleted} orphaned HistorySession records and {DeletedEvents} orphaned HistoryEvent records",
            deletedSessionsCounter, deletedEventsCounter);
        // Both kinds are counted together: for example, 2 sessions holding 10 events in total
        // return 12.
        return deletedSessionsCounter + deletedEventsCounter;
    }

    private string GetFindSql(SqlDialectEnum sqlDialect )
    {
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 SET max_parallel_workers_per_gather = 0;
                 SET enable_hashjoin = off;
                 SET work_mem = '1GB';
                 select id from historysession
                 where workitemtype='EVDEFEN.Processor.WF.SchemeInstance, EVDEFEN.Processor'
                     and not exists (select * from schemeinstance where workitem=schemeinstance.id)
                     and lastsave < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} Id from HistorySession
                 where WorkItemType='EVDEFEN.Processor.WF.SchemeInstance, EVDEFEN.Processor'
                     and not exists (select * from SchemeInstance where WorkItem=SchemeInstance.Id)
                     and lastsave < @till
                 """,
            _ =>
                $"""
                 select Id from HistorySession
                 where WorkItemType='EVDEFEN.Processor.WF.SchemeInstance, EVDEFEN.Processor'
                   and not exists (select * from SchemeInstance where WorkItem=SchemeInstance.Id)
                   and lastsave < @till
                 """,
        };
    }
}
