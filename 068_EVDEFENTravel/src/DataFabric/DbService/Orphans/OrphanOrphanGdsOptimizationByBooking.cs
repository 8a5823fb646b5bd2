/*
 * Finds GdsOptimization rows whose GdsBookingId is set but matches no GdsBooking row and whose
 * LastSave is earlier than @till. It supplies the table name and dialect-specific query to
 * OrphanDeleteScriptBase.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanOrphanGdsOptimizationByBooking : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsOptimization";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // The GdsBookingId is not null condition is needed because NOT EXISTS with a null key
        // matches no booking and is always true. Without it, rows with no booking would be
        // returned as orphans. PostgreSQL and SQL Server cap the batch at Limit.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 select gdsbookingid from gdsoptimization
                   where gdsbookingid is not null and
                   not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdsoptimization.gdsbookingid)
                   and lastsave < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} GdsBookingId from GdsOptimization
                 where GdsBookingId is not null and
                 not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsOptimization.GdsBookingId)
                 and LastSave < @till
                 """,
            _ =>
                $"""
                 select GdsBookingId from GdsOptimization
                 where GdsBookingId is not null and
                 not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsOptimization.GdsBookingId)
                 and lastsave < @till
                 """
        };
    }
}
