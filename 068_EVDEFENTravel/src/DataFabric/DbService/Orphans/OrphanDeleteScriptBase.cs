/*
 * Base for scripts that purge rows from a table whose name a subclass supplies. Each pass runs the
 * subclass's find query with a cutoff one hour in the past. It then tries to repair each returned
 * id by loading its GdsBooking and saving it again. Ids that are repaired, or whose save fails,
 * leave the batch, and only the remaining ids are deleted from the table by GdsBookingId. Passes
 * repeat until a batch is empty or holds only ids that already failed, with a maintenance check
 * between passes unless it is ignored.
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

public abstract class OrphanDeleteScriptBase : ControlScriptBase
{
  private static readonly TimeSpan SafeGap = TimeSpan.FromHours(1);
  protected const int Limit = 500;

  protected abstract string GetFindSql(SqlDialectEnum sqlDialect);
  protected abstract string TableName { get; }
  public override int Version => 20260227;
  public override string Sql => null!;
  public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;
  public override int Order => 30;
  protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Any;
  /// <summary>
  /// For a TableName of "X" this yields "OrphanXDelete".
  /// </summary>
  public override string Name => $"Orphan{TableName}Delete";

  protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
  {
    var findSql = GetFindSql(conn.SqlDialect());
    int deleted = 0;
    bool hasOrphaned = true;
    var failedIds = new HashSet<string>();
    do
    {
      // Find booking iDs where this GdsBooking record has become orphaned
      var gdsBookingIds = new List<string>();
      DbCommand findCmd = conn.Command(findSql).Parameter("@till", DateTime.UtcNow.Subtract(SafeGap)).CommandTimeout()!;
      await using (findCmd.ConfigureAwait(false))
      {
        await using (DbDataReader reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
        {
          while (await reader.ReadAsync(ct).ConfigureAwait(false))
          {
            gdsBookingIds.Add(reader.GetString(0));
          }
        }
      }

      // An empty batch, or one made up only of ids whose update already failed, ends the run
      // after this pass.
      hasOrphaned = !gdsBookingIds.TrueForAll(failedIds.Contains);

      if (gdsBookingIds.Count > 0)
      {
        // Walks the list backwards so RemoveAt(i) never shifts entries that have not yet been
        // visited.
        for (int i = gdsBookingIds.Count - 1; i >= 0; i--)
        {
          var id = gdsBookingIds[i];
          // Ids containing this marker stay in the list without a lookup, so they go straight to
          // the delete step below.
          if (id.Contains("NDC_F1"))
            continue;

          var context = new DataContext();
          await using (context.ConfigureAwait(false))
          {
            // Get the GdsBooking object directly (not via a query) to avoid cache issues
            context.BackendHints = BackendHintEnum.IgnoreDelete;
            context.CacheUse = CacheUseHint.ReplaceCache;
            var book = await ObjectFabric.GetObjectAsync<GdsBooking>(id, context, true, ct).ConfigureAwait(false);
            // When no booking is returned, the id stays in the list and its rows are deleted
            // below.
            if (book is null) continue;

            if (await ObjectFabric.UpdateObjectAsync(book, context, ["GdsBookingId"], ct).ConfigureAwait(false))
            {
              Logger.Debug("GdsBooking.GdsBookingId updated from {Id} to {GdsBookingId}", id, book.GdsBookingId);
            }
            else
            {
              Logger.Error("GdsBooking.GdsBookingId update failed for {GdsBookingId} and id {Id} removed from processing", book.GdsBookingId, id);
              failedIds.Add(id);
            }
          }

          // Both repaired and failed ids leave the batch here. Failed ones are also kept in
          // failedIds, so a later batch made up only of them stops the loop.
          gdsBookingIds.RemoveAt(i);
        }
      }

      // Now delete what can be deleted
      if (gdsBookingIds.Count > 0)
      {
        // One command is reused for every id; the empty string only creates the parameter before
        // SetParameter replaces it.
        DbCommand cmd = conn.Command(GetDeleteSql()).Parameter("@id", "").CommandTimeout()!;
        await using (cmd.ConfigureAwait(false))
        {
          // Delete the orphans
          foreach (var id in gdsBookingIds)
          {
            cmd.SetParameter("@id", id);
            // Adds rows affected, so one id can add more than one.
            deleted += await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
          }
        }
      }

      Logger.Debug("{Deleted} orphaned {TableName} records have been deleted so far", deleted, TableName);

      // We give other exclusive processes a chance to run before we continue
      if (!ignoreMaintenanceInterval)
        await ThrowIfMaintenanceBlockedAsync(conn, ct).ConfigureAwait(false);

    } while (hasOrphaned);

    Logger.Debug("Deleted {Deleted} orphaned {TableName} records", deleted, TableName);

    return deleted;
  }

  /// <summary>
  /// Virtual so a subclass can replace the default delete by GdsBookingId.
  /// </summary>
  protected virtual string GetDeleteSql()
  {
    return $"delete from {TableName} where GdsBookingId=@id";
  }
}
