/*
 * Supplies the GdsFlightSegment table and a per-dialect query returning GdsBookingId values of
 * rows older than @till whose GdsBooking row is gone.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsFlightSegment : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsFlightSegment";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // Limit is injected into the PostgreSQL and MSSql text only; a null GdsBookingId is not
        // excluded and counts as orphaned under not exists.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from gdsflightsegment\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdsflightsegment.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from GdsFlightSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsFlightSegment.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from GdsFlightSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsFlightSegment.GdsBookingId)\nand lastsave < @till",
        };
    }
}
