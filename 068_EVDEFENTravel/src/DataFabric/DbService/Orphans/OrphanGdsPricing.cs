/*
 * Deletes GdsPricing rows whose SolutionId has no GdsPricingSolution row, looping in passes: read
 * distinct orphaned SolutionId values saved over an hour ago, delete by each id with one reused
 * command, and repeat until a pass deletes nothing. A maintenance check between passes can stop
 * the run unless ignoreMaintenanceInterval is set.
 */
using System.Data.Common;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsPricing : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.All;

    public override string Name => "OrphanGdsPricing";
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;
    public override string? Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;
    /// <summary>
    /// One above OrphanGdsEvaluation's 28; deleting GdsPricing rows here can leave GdsPrice rows
    /// whose PricingId that script then treats as orphaned.
    /// </summary>
    public override int Order => 29;

    static readonly TimeSpan SafeGap = TimeSpan.FromHours(1);
    /// <summary>
    /// On PostgreSQL, session settings precede a select limited to 500 rows; other dialects read
    /// all matches.
    /// </summary>
    static string GetFindSql(SqlDialectEnum dialect) => dialect switch
    {
        SqlDialectEnum.PostgreSql => @"SET max_parallel_workers_per_gather = 0;
SET enable_hashjoin = off;
SET work_mem = '1GB';
select solutionid from gdspricing
  where not exists(select * from gdspricingsolution where gdspricingsolution.id=gdspricing.solutionid)
  and lastsave<@till 
limit 500;",
        _ => @"select SolutionId from GdsPricing
  where not exists(select * from GdsPricingSolution where GdsPricingSolution.Id=GdsPricing.SolutionId)
  and LastSave<@till",
    };
    
    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var findSql = GetFindSql(conn.SqlDialect());
        
        
        var totalDeleted = 0;
        int deleted;
        
        do
        {
            deleted = 0;
            var solutionId = new List<long>();
            // The cutoff is taken from the clock on every pass, so rows that age past one hour
            // during the run join later batches.
            await using (var findCmd = conn.Command(findSql).Parameter("@till", DateTime.UtcNow.Subtract(SafeGap)).CommandTimeout(1800))
            {
                await using var reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    var id = reader.GetInt64(0);
                    // Duplicate SolutionId values are skipped because one delete removes all rows
                    // for that id.
                    if(!solutionId.Contains(id)) solutionId.Add(id);
                }
            }

            if (solutionId.Count > 0)
            {
                await using var deleteCmd = conn.Command("delete from GdsPricing where SolutionId=@id").Parameter("@id", 0L);
                foreach (var id in solutionId)
                {
                    deleteCmd.SetParameter("@id", id);
                    var count = await deleteCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    // A zero count is simply added, unlike OrphanGdsEvaluation, which tallies
                    // failures; when a whole pass adds 0 the loop ends.
                    deleted += count;
                }
                totalDeleted += deleted;
            }

            Logger.Debug("{Deleted} orphaned records have been deleted so far", totalDeleted);
            
            // For orphan tables: check maintenance for GdsPrice table after each iteration
            if(!ignoreMaintenanceInterval) await ThrowIfMaintenanceBlockedAsync(conn, ct, DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum.GdsPrice).ConfigureAwait(false);
        }
        while(deleted > 0);
        
        Logger.Debug("Deleted {Deleted} orphaned records", totalDeleted);
        return totalDeleted;
    }
}
