/*
 * Deletes GdsOptimization rows whose scheme id has no matching WFScheme row and that were last
 * saved more than an hour ago. It works in batches. A dialect-specific query fetches at most 50
 * such scheme ids, and one reusable delete command removes the rows for each id. The loop repeats
 * until a batch deletes nothing. Between batches it calls ThrowIfMaintenanceBlockedAsync unless
 * ignoreMaintenanceInterval is set. It returns the total count of rows deleted.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsOptimizationByScheme : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => default;

    private static readonly TimeSpan SafeGap = TimeSpan.FromHours(1);
    protected const int Limit = 50;

    public override string Name => "OrphanGdsOptimizationBySchemeDelete";

    /// <summary>
    /// Packs the current UTC date as yyyymmdd, so the value changes each day.
    /// </summary>
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;

    public override string Sql => null;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Late;

    /// <summary>
    /// Runs after OrphanGdsTicket, whose Order is 10.
    /// </summary>
    public override int Order => 30;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var findSql = GetFindSql(conn.SqlDialect());
        var totalDeleted = 0;
        int deleted;
        do
        {
            deleted = 0;

            var ids = new List<Guid>();
            // The command timeout of 1800 seconds allows slow scans of the NOT EXISTS subquery.
            await using (var findCmd = conn.Command(findSql).Parameter("@till", DateTime.UtcNow.Subtract(SafeGap)).CommandTimeout(1800))
            await using (var reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
            {
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    ids.Add(reader.GetGuid(0));
                }
            }

            if (ids.Count > 0)
            {
                // Built once with a placeholder parameter, then rebound for each id, so one
                // command serves the whole batch.
                await using var deleteCmd = conn.Command("delete from GdsOptimization where schemeid=@id").Parameter("@id", Guid.Empty).CommandTimeout(1800);
                foreach (var id in ids)
                {
                    deleteCmd.SetParameter("@id", id);
                    // Counts affected rows, not ids. One scheme id can remove several rows, and an
                    // id that appears twice in a batch removes nothing the second time.
                    deleted += await deleteCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }
            }

            Logger.Debug("{Deleted} orphaned GdsOptimization records have been deleted so far", deleted);
            totalDeleted += deleted;

            if (!ignoreMaintenanceInterval) await ThrowIfMaintenanceBlockedAsync(conn, ct).ConfigureAwait(false);
        }
        while (deleted > 0);

        Logger.Debug("{Deleted} orphaned GdsOptimization records have been deleted", totalDeleted);
        return totalDeleted;
    }

    /// <summary>
    /// PostgreSQL uses LIMIT and lower-case names. Every other dialect uses TOP. Both cap a batch
    /// at Limit rows.
    /// </summary>
    private static string GetFindSql(SqlDialectEnum sqlDialect) => sqlDialect switch
    {
        SqlDialectEnum.PostgreSql =>
            $"""
             select schemeid from gdsoptimization
             where not exists(select * from wfscheme where wfscheme.id=gdsoptimization.schemeid)
             and lastsave < @till
             limit {Limit};
             """,
        _ =>
            $"""
             select top {Limit} SchemeId from GdsOptimization
             where not exists(select * from WFScheme where WFScheme.Id=GdsOptimization.SchemeId)
             and LastSave < @till
             """
    };
}
