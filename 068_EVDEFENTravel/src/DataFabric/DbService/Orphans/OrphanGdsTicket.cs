/*
 * Deletes GdsTicket records that were last saved over seven days ago, have a PCC or an OpenPCC,
 * and match no GdsOfficeInfo row by PCC, by agent IATA code or by OpenPCC. Each round reads up to
 * 50 ticket numbers with raw SQL. Each ticket is then deleted through
 * ObjectFabric.DeleteObjectAsync inside one DataContext, so deletion goes through the object layer
 * rather than a direct SQL delete. Rounds repeat until one deletes nothing. Unless
 * ignoreMaintenanceInterval is set, ThrowIfMaintenanceBlockedAsync is awaited between rounds. It
 * returns the total count.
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

public class OrphanGdsTicket : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => default;

    private static readonly TimeSpan _safeGap = TimeSpan.FromDays(7);
    private const int Limit = 50;

    public override string Name => "OrphanGdsTicketDelete";

    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;

    public override string Sql => null;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Late;

    /// <summary>
    /// A lower Order than the GdsOptimization cleanup, which uses 30.
    /// </summary>
    public override int Order => 10;

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var findSql = GetFindSql(conn.SqlDialect());
        var totalDeleted = 0;
        int deleted;
        do
        {
            deleted = 0;

            var ids = new List<string>();

            await using (var cmd = conn.Command(findSql).Parameter("@till", DateTime.UtcNow.Subtract(_safeGap)).CommandTimeout(1800))
            await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
            {
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    // The ticket number in column 0 is the key passed to DeleteObjectAsync.
                    ids.Add(reader.GetString(0));
                }
            }

            await using (var context = new DataContext())
            {
                foreach (var id in ids)
                {
                    // Only deletions that report success are counted. A round in which every
                    // delete returns false ends the loop.
                    if (await ObjectFabric.DeleteObjectAsync(typeof(GdsTicket), id, context, ct).ConfigureAwait(false))
                    {
                        deleted++;
                    }
                }
            }

            Logger.Debug("{Deleted} orphaned GdsTicket records have been deleted so far", deleted);
            totalDeleted += deleted;

            if (!ignoreMaintenanceInterval) await ThrowIfMaintenanceBlockedAsync(conn, ct).ConfigureAwait(false);
        }
        while (deleted > 0);

        Logger.Debug("Deleted {Deleted} orphaned GdsTicket records", totalDeleted);
        return totalDeleted;
    }

    /// <summary>
    /// PostgreSQL and MSSql cap a round at Limit rows. Any other dialect selects every matching
    /// ticket at once.
    /// </summary>
    private string GetFindSql(SqlDialectEnum sqlDialect) => sqlDialect switch
    {
        SqlDialectEnum.PostgreSql =>
            $"""
             select ticketno from gdsticket
             where (pcc is not null or openpcc is not null)
               and not exists(select * from gdsofficeinfo where gdsofficeinfo.pcc=gdsticket.pcc)
               and not exists(select * from gdsofficeinfo where gdsofficeinfo.agentiatacode=gdsticket.iata)
               and not exists(select * from gdsofficeinfo where gdsofficeinfo.pcc=gdsticket.openpcc)
             and lastsave < @till
             limit {Limit};
             """,
        SqlDialectEnum.MSSql =>
            $"""
             select top {Limit} TicketNo from GdsTicket
             where (PCC is not null or OpenPCC is not null)
               and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.PCC=GdsTicket.PCC)
               and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.AgentIATACode=GdsTicket.IATA)
               and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.PCC=GdsTicket.OpenPCC)
             and LastSave < @till
             """,
        _ =>
            """
             select TicketNo from GdsTicket
             where (PCC is not null or OpenPCC is not null)
               and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.PCC=GdsTicket.PCC)
               and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.AgentIATACode=GdsTicket.IATA)
               and not exists(select * from GdsOfficeInfo where GdsOfficeInfo.PCC=GdsTicket.OpenPCC)
             and LastSave < @till
             """
    };
}
