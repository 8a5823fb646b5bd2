/*
 * Deletes EMD records whose office references match no GdsOfficeInfo row. Each pass runs a
 * dialect-specific query for EmdNumbers that have a PCC or OpenPCC, match no office on PCC, IATA
 * code or OpenPCC, and were last saved more than seven days ago. It then deletes each one through
 * ObjectFabric as a GdsEmd, all within one DataContext. Passes continue while a pass deletes
 * something, with a maintenance check between passes unless it is ignored.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Tasks;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsEmd : ControlScriptBase
{
  // Day gap is to avoid problem when data is migrated from another database,
  // so we make sure that migration has completed before running this procedure.
  private static readonly TimeSpan _safeGap = TimeSpan.FromDays(7);
  /// <summary>
  /// Row cap per pass on PostgreSQL and MSSQL only; the fallback query returns all matches at once.
  /// </summary>
  private const int Limit = 50;
  protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Any;

  public override string Name => "OrphanGdsEmdDelete";

  /// <summary>
  /// UTC year*10000 + month*100 + day, so the value changes daily.
  /// </summary>
  public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;

  public override string Sql => null!;

  public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;
  public override int Order => 10;

  protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
  {
    var findSql = GetFindSql(conn.SqlDialect());
   
    int deleted = 0;
    bool hasOrphaned;

    do
    {
      // A fresh list per batch.
      var ordinals = new List<string>();

      // @till is taken afresh on each pass as now minus seven days.
      DbCommand cmd = conn.Command(findSql)
                          .Parameter("@till", DateTime.UtcNow.Subtract(_safeGap)).CommandTimeout()!;
      await using (cmd.ConfigureAwait(false))
      {
        await using (DbDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
        {
          while (await reader.ReadAsync(ct).ConfigureAwait(false))
          {
            ordinals.Add(reader.GetString(0));
          }
        }
      }

      // The loop repeats only while at least one row of the batch was deleted.
      hasOrphaned = false;
      
      // One context is shared by every delete in the pass and disposed before the maintenance
      // check.
      var context = new DataContext();
      await using (context.ConfigureAwait(false))
      {
        foreach (var id in ordinals)
        {
          // Counts only deletes that report success. If every id in a pass fails to delete, the
          // loop ends even though those rows remain.
          if (await ObjectFabric.DeleteObjectAsync(typeof(GdsEmd), id, context, ct).ConfigureAwait(false))
          {
            deleted++;
            hasOrphaned = true;
          }
        }
      }

      Logger.Debug("{Deleted} orphaned GdsEmd records have been deleted so far", deleted);
      
      // We give other exclusive processes a chance to run before we continue
      if (!ignoreMaintenanceInterval)
        await ThrowIfMaintenanceBlockedAsync(conn, ct).ConfigureAwait(false);

    } while (hasOrphaned);

    // Logs the total across all passes, which is also the return value.
    Logger.Debug("Deleted {Deleted} orphaned GdsEmd records", deleted);

    return deleted;
  }

  /// <summary>
  /// Rows with both PCC and OpenPCC null are never selected, and a row must miss all three office
  /// lookups to be returned.
  /// </summary>
  private string GetFindSql(SqlDialectEnum sqlDialect)
  {
    return sqlDialect switch
           {
             SqlDialectEnum.PostgreSql => $"select emdnumber from emd\nwhere (pcc is not null or openpcc is not null)\n  and not exists(select * from gdsofficeinfo where gdsofficeinfo.pcc=emd.pcc)\n  and not exists(select * from gdsofficeinfo where gdsofficeinfo.agentiatacode=emd.iata)\n  and not exists(select * from gdsofficeinfo where gdsofficeinfo.pcc=emd.openpcc)\nand lastsave < @till\nlimit {Limit};",
             SqlDialectEnum.MSSql => $"select top {Limit} EmdNumber from Emd\nwhere (PCC is not null or OpenPCC is not null)\n  and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.PCC=Emd.PCC)\n  and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.AgentIATACode=Emd.IATA)\n  and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.PCC=Emd.OpenPCC)\nand LastSave < @till",
             _ => "select EmdNumber from Emd\nwhere (PCC is not null or OpenPCC is not null)\n  and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.PCC=Emd.PCC)\n  and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.AgentIATACode=Emd.IATA)\n  and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.PCC=Emd.OpenPCC)\nand LastSave < @till"
           };
  }
}
