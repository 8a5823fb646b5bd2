/*
 * Names GdsPricingSolution and builds per-dialect SQL for GdsBookingId values of rows saved before
 * @till whose non-null booking id has no GdsBooking row.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsPricingSolution : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsPricingSolution";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // Null ids are filtered out since not exists would otherwise accept them; removing
        // solutions here can leave GdsPricing rows that OrphanGdsPricing then finds.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from gdspricingsolution\nwhere gdsbookingid is not null and\nnot exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdspricingsolution.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from GdsPricingSolution\nwhere GdsBookingId is not null and\nnot exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsPricingSolution.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from GdsPricingSolution\nwhere GdsBookingId is not null and\nnot exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsPricingSolution.GdsBookingId)\nand LastSave < @till",
        };
    }
}
