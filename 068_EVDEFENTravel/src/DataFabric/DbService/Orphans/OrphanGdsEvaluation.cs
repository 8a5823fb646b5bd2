/*
 * Removes GdsPrice rows whose PricingId has no GdsPricing row, in passes: each pass collects
 * distinct orphaned PricingId values saved before a cutoff one hour back, deletes by each id
 * through one reused command, and the loop repeats until a pass deletes nothing. Ids whose delete
 * affects no rows are counted and cause an exception after the loop, and a maintenance check
 * between passes can abort the run unless ignoreMaintenanceInterval is set.
 */
using System.Data.Common;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsEvaluation : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.All;

    public override string Name => "OrphanGdsEvaluation";
    /// <summary>
    /// Encodes the current UTC date as year*10000+month*100+day, e.g. month 3 day 7 adds 307, so
    /// the value changes every UTC day.
    /// </summary>
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;
    public override string? Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;
    public override int Order => 28;

    static readonly TimeSpan SafeGap = TimeSpan.FromHours(1);
    /// <summary>
    /// On PostgreSQL, session settings are applied before a select capped at 500 rows, and a plain
    /// SET stays in effect on this connection; other dialects read every match.
    /// </summary>
    static string GetFindSql(SqlDialectEnum dialect) => dialect switch
    {
        SqlDialectEnum.PostgreSql => @"SET max_parallel_workers_per_gather = 0;
SET enable_hashjoin = off;
SET work_mem = '1GB';
select pricingid from gdsprice
  where not exists(select * from gdspricing where gdspricing.id=gdsprice.pricingid)
  and lastsave<@till
limit 500",
        _ => @"select PricingId from GdsPrice
  where not exists(select * from GdsPricing where GdsPricing.Id=GdsPrice.PricingId)
  and LastSave<@till",
    };
    
    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var findSql = GetFindSql(conn.SqlDialect());
        
        var totalDeleted = 0;
        int failed = 0;
        int deleted;
        
        do
        {
            deleted = 0;
            var pricingId = new List<long>();
            await using (var findCmd = conn.Command(findSql).Parameter("@till", DateTime.UtcNow.Subtract(SafeGap)).CommandTimeout(1800))
            {
                await using var reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    var id = reader.GetInt64(0);
                    // Several GdsPrice rows can share a PricingId and one delete removes them all,
                    // so duplicates are skipped.
                    if(!pricingId.Contains(id)) pricingId.Add(id);
                }
            }
            if (pricingId.Count > 0)
            {
                await using var deleteCmd = conn.Command("delete from GdsPrice where PricingId=@id").Parameter("@id", 0L);
                foreach (var id in pricingId)
                {
                    deleteCmd.SetParameter("@id", id);
                    var count = await deleteCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    // Example: ids 5 and 9 deleting 3 and 0 rows give deleted 3 and failed 1, and
                    // since deleted is above zero the next pass runs.
                    if (count > 0) deleted += count;
                    else
                    {
                        Logger.Debug("Cannot delete orphaned records for PricingId={PricingId}", id);
                        failed++;
                    }
                }
                totalDeleted += deleted;
            }

            Logger.Debug("{Deleted} orphaned records have been deleted so far", totalDeleted);
            
            // For orphan tables: check maintenance for GdsPrice table after each iteration
            if(!ignoreMaintenanceInterval) await ThrowIfMaintenanceBlockedAsync(conn, ct, DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum.GdsPrice).ConfigureAwait(false);
        }
        while(deleted > 0);
        
        // If every id in a pass fails, deleted stays 0 and the loop ends, so those failures
        // surface here as an exception.
        if (failed > 0)
        {
            Logger.Warning("Deleted {Deleted} orphaned records and failed {Failed}", totalDeleted, failed);
            throw new ApplicationException("Failed to delete some orphaned records in GdsPrice table");
        }    
        
        Logger.Debug("Deleted {Deleted} orphaned records", totalDeleted);
        return totalDeleted;
    }
}
