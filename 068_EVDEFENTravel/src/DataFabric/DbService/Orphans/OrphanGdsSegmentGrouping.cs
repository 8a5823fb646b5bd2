/*
 * Finds GdsSegmentGrouping rows left pointing at a GdsBooking that no longer exists, through the
 * table name and find query overrides of OrphanDeleteScriptBase. Only rows whose LastSave is
 * earlier than @till are returned, and the selected column is GdsBookingId.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsSegmentGrouping : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsSegmentGrouping";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // The inherited Limit bounds the batch through limit on PostgreSQL and top on SQL Server.
        // The fallback dialect returns all matching rows.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 select gdsbookingid from gdssegmentgrouping
                 where not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdssegmentgrouping.gdsbookingid)
                 and lastsave < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} GdsBookingId from GdsSegmentGrouping
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsSegmentGrouping.GdsBookingId)
                 and LastSave < @till
                 """,
            _ =>
                $"""
                 select GdsBookingId from GdsSegmentGrouping
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsSegmentGrouping.GdsBookingId)
                 and lastsave < @till
                 """
        };
    }
}
