/*
 * Backfills GdsOptimization.GdsBookingId from each row's BookingId in repeated passes. Each pass
 * reads the BookingIds whose GdsBookingId is still null, then updates those rows one at a time
 * with a single reused parameterized command. Passes repeat until a read returns nothing, and the
 * total of affected rows is logged and returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;
using System.Threading;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class SetGdsOptimizationGdsBookingId: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.All;

    public override string Name => "SetGdsOptimizationGdsBookingId";
    
    public override int Version => 20260227;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;
    
    public override int Order => 20;
    
    public override string? Sql => null;
    
    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var counter = 0;
        bool hasUpdates;

        do
        {
            var fullIds = new List<string>();
            
            var findCmd = conn
                .Command(GetFindSql(conn.SqlDialect()))
                .CommandTimeout(1800);
            await using (findCmd.ConfigureAwait(false))
            {
                var reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                await using (reader.ConfigureAwait(false))
                {
                    while (await reader.ReadAsync(ct).ConfigureAwait(false))
                    {
                        fullIds.Add(reader.GetString(0));
                    }
                }
            }

            // An empty read ends the loop. Later passes find new rows only because each update
            // writes a non-null value, so updated rows drop out of the next read.
            hasUpdates = fullIds.Count > 0;
            
            var updateCmd = conn
                .Command("update GdsOptimization set GdsBookingId=@id where BookingId=@fullid")
                .Parameter("@id", "")
                .Parameter("@fullid", "");
            await using (updateCmd.ConfigureAwait(false))
            {
                foreach (var fullId in fullIds)
                {
                    // The id is the second '|'-separated segment, so "X|123|Y" yields "123". A
                    // BookingId without '|' makes this index throw.
                    var id = fullId.Split('|')[1];
                    updateCmd.SetParameter("@id", id);
                    updateCmd.SetParameter("@fullid", fullId);
                    
                    // Sums the rows each update affects, so the result counts rows rather than
                    // distinct BookingIds.
                    counter += await updateCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }
            }
            
            Logger.Debug("{Counter} records updated so far", counter);
            
        } while (hasUpdates);
        
        Logger.Information("Updated {Counter} records", counter);
        
        return counter;
    }
    
    private string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // PostgreSQL and SQL Server read at most 500 ids per pass; any other dialect reads all
        // matching ids in one pass.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => "select BookingId from GdsOptimization where GdsBookingId is null limit 500;",
            SqlDialectEnum.MSSql => "select top 500 BookingId from GdsOptimization where GdsBookingId is null",
            _ => "select BookingId from GdsOptimization where GdsBookingId is null"
        };
    }
}
