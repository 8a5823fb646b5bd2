/*
 * Removes EntityTag rows whose target entity no longer exists, for GDS tickets, scheme instances
 * and GDS bookings. The entry point walks every EntityType value, checks the maintenance window
 * before each one, and sends the three handled kinds to their own cleanup routines, summing the
 * counts they return. Each routine repeats find-then-delete passes. A dialect-specific query
 * returns tag EntityIds that have no matching entity row and a LastSave older than one hour, and
 * each id is deleted together with the routine's EntityType. A routine stops after a pass that
 * deletes nothing.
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

public sealed class OrphanEntityTag : ControlScriptBase
{
  private static readonly TimeSpan SafeGap = TimeSpan.FromHours(1);
  /// <summary>
  /// Caps each pass through limit on PostgreSQL and top on MSSQL; the fallback queries have no cap
  /// and return every match in one pass.
  /// </summary>
  private const int Limit = 50;
  protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Any;

  public override string Name => nameof(OrphanEntityTag);

  /// <summary>
  /// UTC year*10000 + month*100 + day, so the reported version changes every UTC day.
  /// </summary>
  public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;

  public override string Sql => null!;

  public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Low;
  public override int Order => 150;

  protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
  {
    int counter = 0;
      
    // Enum.GetValues returns the values sorted by value, so the handled kinds run in that order.
    foreach (EntityType entityType in Enum.GetValues<EntityType>())
    {
      if (!ignoreMaintenanceInterval)
        await ThrowIfMaintenanceBlockedAsync(conn, ct).ConfigureAwait(false);

      switch (entityType)
      {
        // These kinds are skipped. Any EntityType not listed in the switch also matches no case
        // and does nothing beyond the maintenance check above.
        case EntityType.Unspecified:
        case EntityType.GdsEmd: // not processing
        case EntityType.GdsOps: // not processing
          continue;
        case EntityType.GdsTicket:
          counter += await CheckForGdsTicketsAsync(conn, ignoreMaintenanceInterval, ct).ConfigureAwait(false);
          break;
        case EntityType.SchemeInstance:
          counter += await CheckForSchemeInstancesAsync(conn, ignoreMaintenanceInterval, ct).ConfigureAwait(false);
          break;
        case EntityType.GdsBooking:
          counter += await CheckForGdsBookingsAsync(conn, ignoreMaintenanceInterval, ct).ConfigureAwait(false);
          break;
      }
    }

    return counter;
  }

  /// <summary>
  /// Repeats passes until one deletes nothing and returns the total across passes. With Limit 50
  /// and 120 orphaned ids, the passes find 50, 50 and 20, and a fourth pass finds none and ends the
  /// loop.
  /// </summary>
  private async Task<int> CheckForGdsBookingsAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
  {
    int totalDeleted = 0;
    var findSql = GetFindBookingsSql(conn.SqlDialect());

    int deleted;
    do
    {
      // Reset on each pass, so the loop condition sees only this pass's deletions.
      deleted = 0;

      // First find entityIds to be deleted
      var entityIds = new List<string>();
      // @till is recomputed on each pass as now minus one hour.
      await using (DbCommand findCmd = conn.Command(findSql)
                                                  .Parameter("@till", DateTime.UtcNow.Subtract(SafeGap)).CommandTimeout()!)
      {
        await using (DbDataReader reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
        {
          while (await reader.ReadAsync(ct).ConfigureAwait(false))
          {
            var id = reader.GetString(0);
            // The query can return one EntityId for several tag rows. A single delete per id
            // removes all of them, so duplicates are dropped here.
            if (!entityIds.Contains(id))
              entityIds.Add(id);
          }
        }
      }

      // Then delete them
      if (entityIds.Count > 0)
      {
        const string deleteSql = "DELETE FROM EntityTag WHERE EntityId = @Eid and EntityType = @Etype";
        // The entity-type parameter stays fixed for the whole routine; only @Eid changes per id.
        await using (DbCommand deleteCmd = conn.Command(deleteSql)
                                              .Parameter("@Eid", "")
                                              .Parameter("@Etype", (int)EntityType.GdsBooking).CommandTimeout()!)
        {
          foreach (var entityId in entityIds)
          {
            deleteCmd.SetParameter("@Eid", entityId);
            // Adds rows affected, which can exceed the number of ids when an id has several tag
            // rows.
            deleted += await deleteCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
          }

          totalDeleted += deleted;
        }
      }

      // Logs the running total across passes, not this pass's count.
      Logger.Debug("{Deleted} orphaned EntityTag records for Booking have been deleted so far", totalDeleted);

      // We give other exclusive processes a chance to run before we continue
      if (!ignoreMaintenanceInterval)
        await ThrowIfMaintenanceBlockedAsync(conn, ct).ConfigureAwait(false);

    } while (deleted > 0);

    Logger.Debug("Deleted {Deleted} orphaned EntityTag records for Booking", totalDeleted);

    return totalDeleted;
  }

  /// <summary>
  /// A booking tag counts as orphaned when no GdsBooking has a GdsBookingId equal to its EntityId.
  /// PostgreSQL uses lowercase identifiers with limit, MSSQL uses top, and the fallback has no row
  /// cap.
  /// </summary>
  private static string GetFindBookingsSql(SqlDialectEnum sqlDialect)
  {
    return sqlDialect switch
           {
             SqlDialectEnum.PostgreSql => $"select entityid from entitytag\n  where entitytype=7 and\n  not exists(select * from gdsbooking where gdsbooking.gdsbookingid=entityid)\n  and lastsave < @till\nlimit {Limit};",
             SqlDialectEnum.MSSql => $"select top {Limit} EntityId from EntityTag\nwhere EntityType=7 and\nnot exists(select * from GdsBooking where GdsBooking.GdsBookingId=EntityId)\nand LastSave < @till",
             _ => "select EntityId from EntityTag\nwhere EntityType=7 and\nnot exists(select * from GdsBooking where GdsBooking.GdsBookingId=EntityId)\nand LastSave < @till"
           };
  }

  /// <summary>
  /// Same pass loop as the booking routine, using the scheme-instance query and deleting with
  /// EntityType.SchemeInstance.
  /// </summary>
  private async Task<int> CheckForSchemeInstancesAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
  {
    int totalDeleted = 0;
    var findSql = GetFindSchemeInstancesSql(conn.SqlDialect());

    int deleted;
    do
    {
      deleted = 0;

      // First find entityIds to be deleted
      var entityIds = new List<string>();
      await using (DbCommand findCmd = conn.Command(findSql)
                                                  .Parameter("@till", DateTime.UtcNow.Subtract(SafeGap)).CommandTimeout()!)
      {
        await using (DbDataReader reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
        {
          while (await reader.ReadAsync(ct).ConfigureAwait(false))
          {
            var id = reader.GetString(0);
            if (!entityIds.Contains(id))
              entityIds.Add(id);
          }
        }
      }

      // Then delete them
      if (entityIds.Count > 0)
      {
        const string deleteSql = "DELETE FROM EntityTag WHERE EntityId = @Eid and EntityType = @Etype";
        await using (DbCommand deleteCmd = conn.Command(deleteSql)
                                              .Parameter("@Eid", "")
                                              .Parameter("@Etype", (int)EntityType.SchemeInstance).CommandTimeout()!)
        {
          foreach (var entityId in entityIds)
          {
            deleteCmd.SetParameter("@Eid", entityId);
            deleted += await deleteCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
          }

          totalDeleted += deleted;
        }
      }

      Logger.Debug("{Deleted} orphaned EntityTag records for SchemeInstance have been deleted so far", totalDeleted);

      // We give other exclusive processes a chance to run before we continue
      if (!ignoreMaintenanceInterval)
        await ThrowIfMaintenanceBlockedAsync(conn, ct).ConfigureAwait(false);

    } while (deleted > 0);

    Logger.Debug("Deleted {Deleted} orphaned EntityTag records for SchemeInstance", totalDeleted);

    return totalDeleted;
  }

  /// <summary>
  /// SchemeInstance.Id is compared after casting EntityId to uuid on PostgreSQL or UNIQUEIDENTIFIER
  /// on MSSQL; the fallback compares EntityId directly.
  /// </summary>
  private static string GetFindSchemeInstancesSql(SqlDialectEnum sqlDialect)
  {
    return sqlDialect switch
           {
             SqlDialectEnum.PostgreSql => $"select entityid from entitytag\n  where entitytype=3 and\n  not exists(select * from schemeinstance where schemeinstance.id=entityid::uuid)\n  and lastsave < @till\nlimit {Limit};",
             SqlDialectEnum.MSSql => $"select top {Limit} EntityId from EntityTag\nwhere EntityType=3 and\nnot exists(select * from SchemeInstance where SchemeInstance.Id=CAST(EntityId AS UNIQUEIDENTIFIER))\nand LastSave < @till",
             _ => "select EntityId from EntityTag\nwhere EntityType=3 and\nnot exists(select * from SchemeInstance where SchemeInstance.Id=EntityId)\nand LastSave < @till"
           };
  }

  /// <summary>
  /// Same pass loop, using the ticket query and deleting with EntityType.GdsTicket.
  /// </summary>
  private async Task<int> CheckForGdsTicketsAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
  {
    int totalDeleted = 0;
    var findSql = GetFindGdsTicketsSql(conn.SqlDialect());

    int deleted;
    do
    {
      deleted = 0;

      // First find entityIds to be deleted
      var entityIds = new List<string>();
      await using (DbCommand findCmd = conn.Command(findSql)
                                                  .Parameter("@till", DateTime.UtcNow.Subtract(SafeGap)).CommandTimeout()!)
      {
        await using (DbDataReader reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
        {
          while (await reader.ReadAsync(ct).ConfigureAwait(false))
          {
            var id = reader.GetString(0);
            if (!entityIds.Contains(id))
              entityIds.Add(id);
          }
        }
      }

      // Then delete them
      if (entityIds.Count > 0)
      {
        const string deleteSql = "DELETE FROM EntityTag WHERE EntityId = @Eid and EntityType = @Etype";
        await using (DbCommand deleteCmd = conn.Command(deleteSql)
                                              .Parameter("@Eid", "")
                                              .Parameter("@Etype", (int)EntityType.GdsTicket).CommandTimeout()!)
        {
          foreach (var entityId in entityIds)
          {
            deleteCmd.SetParameter("@Eid", entityId);
            deleted += await deleteCmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
          }

          totalDeleted += deleted;
        }
      }

      Logger.Debug("{Deleted} orphaned EntityTag records for Ticket have been deleted so far", totalDeleted);

      // We give other exclusive processes a chance to run before we continue
      if (!ignoreMaintenanceInterval)
        await ThrowIfMaintenanceBlockedAsync(conn, ct).ConfigureAwait(false);

    } while (deleted > 0);

    Logger.Debug("Deleted {Deleted} orphaned EntityTag records for Ticket", totalDeleted);

    return totalDeleted;
  }

  /// <summary>
  /// Ticket tags are matched on GdsTicket.TicketNo, not on an id column.
  /// </summary>
  private static string GetFindGdsTicketsSql(SqlDialectEnum sqlDialect)
  {
    return sqlDialect switch
           {
             SqlDialectEnum.PostgreSql => $"select entityid from entitytag\n  where entitytype=1 and\n  not exists(select * from gdsticket where gdsticket.ticketno=entityid)\n  and lastsave < @till\nlimit {Limit};",
             SqlDialectEnum.MSSql => $"select top {Limit} EntityId from EntityTag\n  where EntityType=1 and\n  not exists(select * from GdsTicket where GdsTicket.TicketNo=EntityId)\n  and LastSave < @till",
             _ => "select EntityId from EntityTag\n  where EntityType=1 and\n  not exists(select * from GdsTicket where GdsTicket.TicketNo=EntityId)\n  and LastSave < @till"
           };
  }
}
