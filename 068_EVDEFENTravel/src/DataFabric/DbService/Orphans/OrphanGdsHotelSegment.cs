/*
 * Directs orphan cleanup at GdsHotelSegment with per-dialect SQL selecting GdsBookingId values of
 * rows saved before @till that no GdsBooking row matches.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsHotelSegment : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsHotelSegment";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // PostgreSQL ends with limit and MSSql starts with top, both using Limit; other dialects
        // return every matching id.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from gdshotelsegment\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdshotelsegment.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from GdsHotelSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsHotelSegment.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from GdsHotelSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsHotelSegment.GdsBookingId)\nand lastsave < @till",
        };
    }
}
