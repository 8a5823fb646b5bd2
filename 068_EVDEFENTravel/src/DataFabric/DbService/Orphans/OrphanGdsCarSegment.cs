/*
 * Gives the GdsCarSegment table name and a dialect-specific query for GdsBookingId values of rows
 * saved before @till whose booking is missing from GdsBooking.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsCarSegment : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsCarSegment";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // Only the PostgreSQL and MSSql branches bound the batch by Limit; a null GdsBookingId is
        // not filtered and passes not exists.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from gdscarsegment\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdscarsegment.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from GdsCarSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsCarSegment.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from GdsCarSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsCarSegment.GdsBookingId)\nand lastsave < @till",
        };
    }
}
