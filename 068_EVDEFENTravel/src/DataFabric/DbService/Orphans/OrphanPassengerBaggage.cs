/*
 * Finds PassengerBaggage rows attached to a GdsBookingId that has no GdsBooking row, restricted to
 * rows whose LastSave is earlier than @till. It plugs the table name and query into
 * OrphanDeleteScriptBase.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanPassengerBaggage : OrphanDeleteScriptBase
{
    protected override string TableName => "PassengerBaggage";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // The inherited Limit caps PostgreSQL (limit) and SQL Server (top) batches. The fallback
        // dialect reads every orphan at once.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 select gdsbookingid from passengerbaggage
                 where not exists(select * from gdsbooking where gdsbooking.gdsbookingid=passengerbaggage.gdsbookingid)
                 and lastsave < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} GdsBookingId from PassengerBaggage
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=PassengerBaggage.GdsBookingId)
                 and LastSave < @till
                 """,
            _ =>
                $"""
                 select GdsBookingId from PassengerBaggage
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=PassengerBaggage.GdsBookingId)
                 and lastsave < @till
                 """
        };
    }
}
