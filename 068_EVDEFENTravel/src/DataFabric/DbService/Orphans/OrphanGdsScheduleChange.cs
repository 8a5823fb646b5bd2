/*
 * Supplies GdsScheduleChange as the table with per-dialect SQL that lists GdsBookingId values of
 * rows saved before @till lacking a GdsBooking row.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsScheduleChange : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsScheduleChange";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // As with the segment tables, null ids are not filtered out, and the fallback branch
        // returns every match without a cap.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from gdsschedulechange\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdsschedulechange.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from GdsScheduleChange\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsScheduleChange.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from GdsScheduleChange\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsScheduleChange.GdsBookingId)\nand lastsave < @till",
        };
    }
}
