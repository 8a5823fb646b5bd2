/*
 * Finds GdsScheduleChangeEx rows whose GdsBookingId has no matching GdsBooking row, by supplying
 * the table name and find query that OrphanDeleteScriptBase expects. The query returns booking ids
 * rather than row keys, and it skips rows whose LastSave is not earlier than the @till parameter.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsScheduleChangeEx : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsScheduleChangeEx";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // PostgreSQL caps each batch with limit and SQL Server with top, both using the inherited
        // Limit. Any other dialect has no cap and returns every match at once.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 select gdsbookingid from gdsschedulechangeex
                 where not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdsschedulechangeex.gdsbookingid)
                 and lastsave < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} GdsBookingId from GdsScheduleChangeEx
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsScheduleChangeEx.GdsBookingId)
                 and LastSave < @till
                 """,
            _ =>
                $"""
                 select GdsBookingId from GdsScheduleChangeEx
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsScheduleChangeEx.GdsBookingId)
                 and lastsave < @till
                 """
        };
    }
}
