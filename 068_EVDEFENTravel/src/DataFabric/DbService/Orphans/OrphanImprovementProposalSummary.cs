/*
 * Deletes ImprovementProposalSummary rows whose BookingId has no GdsBooking row, or whose non-null
 * SchemeId has no WFScheme row, provided they were last saved over an hour ago. Each pass finds up
 * to Limit ids, deletes each by Id, logs the running count and, unless ignoreMaintenanceInterval
 * is set, checks the load-based maintenance block. Passes continue while the find query returns
 * any id, and the number of deleted rows is returned.
 */
using BrivoLio.DbService;
using BelbeRix;
using static BrivoLio.DbMaintenanceFunctionBase;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanImprovementProposalSummary : ControlScriptBase
{
    private static readonly TimeSpan SafeGap = TimeSpan.FromHours(1);
    /// <summary>
    /// Batch size for the PostgreSQL and SQL Server queries; the fallback dialect ignores it.
    /// </summary>
    protected const int Limit = 50;

    /// <summary>
    /// Gives the current UTC date as a yyyymmdd number (Y*10000 + M*100 + D), so the value differs
    /// every day.
    /// </summary>
    public override int Version => DateTime.UtcNow.Year * 10000 + DateTime.UtcNow.Month * 100 + DateTime.UtcNow.Day;

    public override string Sql => null;


    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.AfterChanges;
    public override int Order => 30;
    protected override SqlDialectEnum SqlDialect => default;

    public override string Name => "OrphanImprovementProposalSummaryDelete";

    protected override async Task<int?> OnCustomScriptExecuteAsync(System.Data.Common.DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        string findSql = GetFindSql(conn.SqlDialect());
        int deleted = 0;
        bool hasOrphaned;
        do
        {
            List<long> ids = new();
            await using (var findCmd = conn.Command(findSql)
                             .Parameter("@till", DateTime.UtcNow.Subtract(SafeGap))
                             .CommandTimeout(1800))
            await using (var reader = await findCmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
            {
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    ids.Add(reader.GetInt64(0));
                }
            }

            // The loop continues on ids found, not rows deleted, so it stops only after a pass
            // whose query returns nothing.
            hasOrphaned = ids.Count > 0;

            if (ids.Count > 0)
            {
                // One command is reused for the whole batch, and only its @id value changes per
                // row.
                await using var cmd = conn.Command($"delete from ImprovementProposalSummary where Id=@id")
                    .Parameter("@id", 0L);
                foreach (var id in ids)
                {
                    cmd.SetParameter("@id", id);
                    // The count accumulates across all passes and becomes the method's return
                    // value.
                    deleted += await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                }
            }

            Logger.Debug("{Deleted} orphaned ImprovementProposalSummary records have been deleted so far", deleted);
            // This check is skipped when the caller ignores the maintenance interval; otherwise it
            // may stop the run under load between batches.
            if (!ignoreMaintenanceInterval)
                await ThrowIfMaintenanceBlockedAsync(conn, ct, MaintenanceBlockFactorEnum.Load).ConfigureAwait(false);
        } while (hasOrphaned);

        Logger.Debug("Deleted {Deleted} orphaned ImprovementProposalSummary records", deleted);
        return deleted;
    }

    /// <summary>
    /// The SchemeId null guard matters because a NOT EXISTS subquery keyed on a null value finds no
    /// row and is true. Without the guard, every summary with no scheme would count as orphaned.
    /// </summary>
    private string GetFindSql(SqlDialectEnum sqlDialect)
    {
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 select id from improvementproposalsummary
                 where (
                 not exists(select * from gdsbooking where gdsbooking.gdsbookingid=improvementproposalsummary.bookingid)
                 or
                 (schemeid is not null and not exists(select * from wfscheme where wfscheme.id=improvementproposalsummary.schemeid)))
                 and lastsave < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} Id from ImprovementProposalSummary
                 where (
                 not exists(select * from GdsBooking where GdsBooking.GdsBookingId=ImprovementProposalSummary.BookingId)
                 or
                 (SchemeId is not null and not exists(select * from WFScheme where WFScheme.Id=ImprovementProposalSummary.SchemeId)))
                 and LastSave < @till
                 """,
            _ =>
                $"""
                 select Id from ImprovementProposalSummary
                 where (
                 not exists(select * from GdsBooking where GdsBooking.GdsBookingId=ImprovementProposalSummary.BookingId)
                 or
                 (SchemeId is not null and not exists(select * from WFScheme where WFScheme.Id=ImprovementProposalSummary.SchemeId)))
                 and LastSave < @till
                 """
        };
    }
}
