/*
 * Deletes GdsRebookingDetail rows whose FactId has no GdsRebookingFact row, in passes of at most
 * Limit ids on PostgreSQL and MSSql: read ids saved before a cutoff one hour back, delete by each
 * id with one reused command, and repeat until a pass deletes nothing. A maintenance check after
 * each pass can abort the run unless ignoreMaintenanceInterval is set.
 */
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsRebookingDetail : ControlScriptBase
{
    static readonly TimeSpan SafeGap = TimeSpan.FromHours(1);
    /// <summary>
    /// This class's own batch size, placed into the PostgreSQL limit and MSSql top clauses.
    /// </summary>
    protected const int Limit = 50;
    
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;
    public override string? Sql => null;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;
    public override int Order => 100;
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.All;

    public override string Name => "OrphanGdsRebookingDetailDelete";

    protected override async Task<int?> OnCustomScriptExecuteAsync(System.Data.Common.DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var findSql = GetFindSql(conn.SqlDialect());

        var totalDeleted = 0;
        int deleted;
        
        do
        {
            deleted = 0;
            var ids = new List<long>();
            // The @till cutoff is recomputed on each pass from the current UTC time.
            var findCmd = conn.Command(findSql).Parameter("@till", DateTime.UtcNow.Subtract(SafeGap)).CommandTimeout(1800);
            await using (findCmd.ConfigureAwait(false))
            {
                var reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                await using (reader.ConfigureAwait(false))
                {
                    while (await reader.ReadAsync(ct).ConfigureAwait(false))
                    {
                        // Ids are not deduplicated; a repeated FactId deletes its rows the first
                        // time and adds 0 afterwards.
                        ids.Add(reader.GetInt64(0));
                    }
                }
            }

            if (ids.Count > 0)
            {
                var cmd = conn.Command("delete from GdsRebookingDetail where FactId=@id").Parameter("@id", 0L);
                await using (cmd.ConfigureAwait(false))
                {
                    foreach (var id in ids)
                    {
                        cmd.SetParameter("@id", id);
                        // Example: ids 4 and 4 with two detail rows give 2 then 0, so deleted is 2
                        // and another pass follows.
                        deleted += await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    }
                }
            }

            Logger.Debug("{Deleted} orphaned GdsRebookingDetail records have been deleted so far", deleted);
            totalDeleted += deleted;
            
            if (!ignoreMaintenanceInterval) await ThrowIfMaintenanceBlockedAsync(conn, ct, DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum.GdsPrice).ConfigureAwait(false);
        }
        while(deleted > 0);
        
        Logger.Debug("Deleted {Deleted} orphaned GdsRebookingDetail records", totalDeleted);
        return totalDeleted;
    }
    
    /// <summary>
    /// Joins on GdsRebookingFact.Id rather than a booking id; the fallback dialect query has no row
    /// cap.
    /// </summary>
    string GetFindSql(SqlDialectEnum sqlDialect) => sqlDialect switch
    {
        SqlDialectEnum.PostgreSql => $"select factid from gdsrebookingdetail\nwhere not exists(select * from gdsrebookingfact where gdsrebookingfact.id=gdsrebookingdetail.factid)\nand lastsave < @till\nlimit {Limit};",
        SqlDialectEnum.MSSql => $"select top {Limit} FactId from GdsRebookingDetail\nwhere not exists(select * from GdsRebookingFact where GdsRebookingFact.Id=GdsRebookingDetail.FactId)\nand LastSave < @till",
        _ => "select FactId from GdsRebookingDetail\nwhere not exists(select * from GdsRebookingFact where GdsRebookingFact.Id=GdsRebookingDetail.FactId)\nand LastSave < @till"
    };
}
