/*
 * Points the orphan cleanup at GdsArunkSegment, giving per-dialect SQL that lists GdsBookingId
 * values of rows saved before @till with no matching GdsBooking row.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsArunkSegment : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsArunkSegment";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // There is no null filter here, so a row with a null GdsBookingId also satisfies not
        // exists and is returned; the fallback branch has no row cap.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from gdsarunksegment\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdsarunksegment.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from GdsArunkSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsArunkSegment.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from GdsArunkSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsArunkSegment.GdsBookingId)\nand LastSave < @till",
        };
    }
}
