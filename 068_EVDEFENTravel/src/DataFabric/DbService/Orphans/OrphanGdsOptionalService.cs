/*
 * Cleans the OptionalService table, returning per-dialect SQL for GdsBookingId values of
 * OptionalService rows saved before @till that have no GdsBooking row.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsOptionalService : OrphanDeleteScriptBase
{
    protected override string TableName => "OptionalService";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // The table name lacks the Gds prefix the class name carries, so TableName and all three
        // queries use OptionalService; the fallback SQL has no row cap.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from optionalservice\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=optionalservice.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from OptionalService\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=OptionalService.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from OptionalService\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=OptionalService.GdsBookingId)\nand lastsave < @till",
        };
    }
}
