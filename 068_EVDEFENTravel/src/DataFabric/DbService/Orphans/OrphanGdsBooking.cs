using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

/// <summary>
/// Deletes bookings whose home, creation and open offices are all missing from GdsOfficeInfo.
/// </summary>
public class OrphanGdsBooking : ControlScriptBase
{
  // Day gap is to avoid problem when data is migrated from another database,
  // so we make sure that migration has completed before running this procedure.
  private static readonly TimeSpan _safeGap = TimeSpan.FromDays(7);
  /// <summary>
  /// The loop continues only while a batch comes back full and some of it is deleted, so a batch
  /// of fewer than 50 rows ends the run.
  /// </summary>
  private const int Limit = 50;
  protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Any;

  public override string Name => "OrphanGdsBookingDelete";

  public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;

  public override string Sql => null!;

  public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;
  public override int Order => 10;

  protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
  {
    var findSql = GetFindSql(conn.SqlDialect());
    
    int deleted = 0;
    int batchStart = 0;
    // The list is reused and cleared each batch. Its count after the find, and whether any of it
    // was deleted, decide whether to run again.
    var ordinals = new List<string>();
    do
    {
      ordinals.Clear();
      batchStart = deleted;

      DbCommand cmd = conn.Command(findSql)
                          .Parameter("@till", DateTime.UtcNow.Subtract(_safeGap)).CommandTimeout()!;
      await using (cmd.ConfigureAwait(false))
      {
        await using (DbDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
        {
          while (await reader.ReadAsync(ct).ConfigureAwait(false))
          {
            // The booking id is rebuilt from GDS, PNR, booking date and home office; a null date
            // or home office is passed as null.
            var id = GdsBooking.EncodeId(reader.GetString(1), reader.IsDBNull(2)?null:reader.GetDateTime(2), 
              Enum.Parse<GdsEnum>(reader.GetString(0)),
              reader.IsDBNull(3) ? null : reader.GetString(3));
            
            ordinals.Add(id);
          }
        }
      }

      var context = new DataContext();
      await using (context.ConfigureAwait(false))
      {
        foreach (var id in ordinals)
        {
          // Deletion goes through ObjectFabric rather than SQL, and only deletes that return true
          // are counted.
          if (await ObjectFabric.DeleteObjectAsync(typeof(GdsBooking), id, context, ct).ConfigureAwait(false))
          {
            deleted++;
          }
        }
      }
      
      Logger.Debug("{Deleted} orphaned GdsBooking records have been deleted so far", deleted);
      
      // We give other exclusive processes a chance to run before we continue
      if (!ignoreMaintenanceInterval)
        await ThrowIfMaintenanceBlockedAsync(conn, ct).ConfigureAwait(false);

    } while (ordinals.Count >= Limit && deleted > batchStart);

    Logger.Debug("Deleted {Deleted} orphaned GdsBooking records", deleted);

    return deleted;
  }

  private string GetFindSql(SqlDialectEnum sqlDialect)
  {
     // Only the PostgreSQL and MsSQL queries are capped at Limit; the fallback returns every
     // match, which ends the loop after one batch unless it returns at least 50 rows.
     return sqlDialect switch
            {
              SqlDialectEnum.PostgreSql => $"select gds, pnr, bookdate, homepcc from gdsbooking\nwhere  \n  not exists(select * from gdsofficeinfo where gdsofficeinfo.pcc=gdsbooking.homepcc)\n  and not exists(select * from gdsofficeinfo where gdsofficeinfo.pcc=gdsbooking.creationpcc)\n  and not exists(select * from gdsofficeinfo where gdsofficeinfo.pcc=gdsbooking.openpcc)\nand lastsave < @till\nlimit {Limit};",
              SqlDialectEnum.MSSql => $"select top {Limit} GDS, PNR, BookDate, HomePCC from GdsBooking\nwhere \nnot exists(select * from gdsofficeinfo where GdsOfficeInfo.PCC=GdsBooking.HomePCC)\nand not exists(select * from gdsofficeinfo where GdsOfficeInfo.PCC=GdsBooking.CreationPCC)\nand not exists(select * from gdsofficeinfo where GdsOfficeInfo.PCC=GdsBooking.OpenPCC)\nand LastSave < @till",
              _ => "select GDS, PNR, BookDate, HomePCC from GdsBooking\nwhere \nnot exists(select * from gdsofficeinfo where GdsOfficeInfo.PCC=GdsBooking.HomePCC)\nand not exists(select * from gdsofficeinfo where GdsOfficeInfo.PCC=GdsBooking.CreationPCC)\nand not exists(select * from gdsofficeinfo where GdsOfficeInfo.PCC=GdsBooking.OpenPCC)\nand LastSave < @till"
            };
  }
}
