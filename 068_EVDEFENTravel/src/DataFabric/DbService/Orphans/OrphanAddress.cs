/*
 * Names the Address table and builds per-dialect SQL that finds GdsBookingId values of Address
 * rows older than @till whose booking is absent from GdsBooking.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanAddress : OrphanDeleteScriptBase
{
    protected override string TableName => "Address";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // Without the is not null filter a null id would pass not exists and count as orphaned;
        // PostgreSQL caps rows with limit, MSSql with top, and other dialects run uncapped.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from address\n  where gdsbookingid is not null and\n  not exists(select * from gdsbooking where gdsbooking.gdsbookingid=address.gdsbookingid)\n  and lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from Address\nwhere GdsBookingId is not null and\nnot exists(select * from GdsBooking where GdsBooking.GdsBookingId=Address.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from Address\nwhere GdsBookingId is not null and\nnot exists(select * from GdsBooking where GdsBooking.GdsBookingId=Address.GdsBookingId)\nand lastsave < @till",
        };
    }
}
