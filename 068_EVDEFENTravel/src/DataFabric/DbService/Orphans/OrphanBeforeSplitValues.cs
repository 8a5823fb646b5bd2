/*
 * Targets the BeforeSplitValues table, returning per SQL dialect a query for GdsBookingId values
 * of rows saved before @till that no GdsBooking row matches.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanBeforeSplitValues : OrphanDeleteScriptBase
{
    protected override string TableName => "BeforeSplitValues";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // Rows with a null GdsBookingId are excluded up front, because a null never matches the
        // subquery and would look orphaned; Limit bounds the batch for PostgreSQL and MSSql only.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from beforesplitvalues\n  where gdsbookingid is not null and\n  not exists(select * from gdsbooking where gdsbooking.gdsbookingid=beforesplitvalues.gdsbookingid)\n  and lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from BeforeSplitValues\nwhere GdsBookingId is not null and\nnot exists(select * from GdsBooking where GdsBooking.GdsBookingId=BeforeSplitValues.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from BeforeSplitValues\nwhere GdsBookingId is not null and\nnot exists(select * from GdsBooking where GdsBooking.GdsBookingId=BeforeSplitValues.GdsBookingId)\nand lastsave < @till",
        };
    }
}
