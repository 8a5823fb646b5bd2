/*
 * Names GdsMiscSegment and builds per-dialect SQL that finds GdsBookingId values of rows saved
 * before @till whose booking is absent from GdsBooking.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsMiscSegment : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsMiscSegment";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // The same id appears once per orphaned row, and batches are bounded by Limit only on
        // PostgreSQL and MSSql.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from gdsmiscsegment\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdsmiscsegment.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from GdsMiscSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsMiscSegment.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from GdsMiscSegment\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsMiscSegment.GdsBookingId)\nand lastsave < @till",
        };
    }
}
