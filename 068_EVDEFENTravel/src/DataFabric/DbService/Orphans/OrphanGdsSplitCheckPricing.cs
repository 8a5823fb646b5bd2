/*
 * Deletes GdsPricingForSplit rows whose SolutionId has no GdsPricingSolution row, working in
 * passes. Each pass runs the find query, collects distinct ids and deletes each id with one reused
 * command. It then logs the running total and, unless ignoreMaintenanceInterval is set, checks the
 * load-based maintenance block. The loop ends on the first pass that deletes nothing, and the
 * total row count is returned.
 */
using BrivoLio.DbService;
using BelbeRix;
using static BrivoLio.DbMaintenanceFunctionBase;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsSplitCheckPricing : ControlScriptBase
{
    private static readonly TimeSpan SafeGap = TimeSpan.FromHours(1);

    protected override SqlDialectEnum SqlDialect => default;

    public override string Name => "OrphanGdsSplitCheckPricing";
    /// <summary>
    /// Builds a yyyymmdd number from the current UTC date: year Y, month M and day D give Y*10000 +
    /// M*100 + D, so the value changes every day.
    /// </summary>
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;

    public override string Sql => null;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.AfterChanges;
    public override int Order => 28;

    private static string GetFindSql(SqlDialectEnum dialect)
    {
        // PostgreSQL takes at most 50 ids per pass, while other dialects return every orphan in a
        // single pass.
        return dialect switch
        {
            SqlDialectEnum.PostgreSql => """
                                         select solutionid from gdspricingforsplit
                                           where not exists(select * from gdspricingsolution where gdspricingsolution.id=gdspricingforsplit.solutionid)
                                         limit 50
                                         """,
            _ => """
                 select SolutionId from GdsPricingForSplit
                   where not exists(select * from GdsPricingSolution where GdsPricingSolution.Id=GdsPricingForSplit.SolutionId)
                 """
        };
    }

    protected override async Task<int?> OnCustomScriptExecuteAsync(System.Data.Common.DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        string findSql = GetFindSql(conn.SqlDialect());
        int totalDeleted = 0;
        int deleted;
        do
        {
            deleted = 0;
            List<long> solutionId = new();
            // The ids are read into a list and the reader is disposed before any delete runs, so
            // the delete command does not execute on the connection while a reader is still open.
            await using (var findCmd = conn.Command(findSql)
                             .Parameter("@till", DateTime.UtcNow.Subtract(SafeGap))
                             .CommandTimeout(1800))
            await using (var reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
            {
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    long id = reader.GetInt64(0);
                    // Several rows can share a SolutionId, and a single delete by SolutionId
                    // removes all of them, so repeated ids are skipped.
                    if (!solutionId.Contains(id))
                        solutionId.Add(id);
                }
            }

            if (solutionId.Count > 0)
            {
                // One command is created per pass and only its @id value changes between ids. The
                // 0L placeholder is a long, matching the ids read with GetInt64.
                await using var deleteCmd = conn.Command("delete from GdsPricingForSplit where SolutionId=@id")
                    .Parameter("@id", 0L);
                foreach (var id in solutionId)
                {
                    deleteCmd.SetParameter("@id", id);
                    // Adds the affected row count, so totals count rows rather than ids. For
                    // example, two rows sharing one SolutionId add 2.
                    deleted += await deleteCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }

                totalDeleted += deleted;
            }

            Logger.Debug("{Deleted} orphaned records have been deleted so far", totalDeleted);
            // Unless the caller ignores the maintenance interval, this check runs between passes
            // and can end the loop with an exception when load blocks maintenance.
            if (!ignoreMaintenanceInterval)
                await ThrowIfMaintenanceBlockedAsync(conn, ct, MaintenanceBlockFactorEnum.Load).ConfigureAwait(false);
        } while (deleted > 0);

        Logger.Debug("Deleted {Deleted} orphaned records", totalDeleted);
        return totalDeleted;
    }
}
