/*
 * Finds GdsTicketTiny rows whose GdsBookingId no longer exists in GdsBooking, giving
 * OrphanDeleteScriptBase the table name and the query for each dialect. Rows last saved at or
 * after @till are not returned.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsTicketTiny : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsTicketTiny";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // The batch size comes from the inherited Limit, applied as limit on PostgreSQL and top on
        // SQL Server. The fallback dialect has no bound.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 select gdsbookingid from gdstickettiny
                 where not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdstickettiny.gdsbookingid)
                 and lastsave < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} GdsBookingId from GdsTicketTiny
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsTicketTiny.GdsBookingId)
                 and LastSave < @till
                 """,
            _ =>
                $"""
                 select GdsBookingId from GdsTicketTiny
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsTicketTiny.GdsBookingId)
                 and lastsave < @till
                 """
        };
    }
}
