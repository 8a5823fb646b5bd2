/*
 * Finds GdsTicketedValue rows with a GdsBookingId that matches no GdsBooking row and a LastSave
 * earlier than @till. It does this by overriding the table name and find query of
 * OrphanDeleteScriptBase, and it returns booking ids.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsTicketedValue : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsTicketedValue";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // PostgreSQL and SQL Server cap the result at the inherited Limit, using limit and top
        // respectively. Other dialects return every match.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql =>
                $"""
                 select gdsbookingid from gdsticketedvalue
                 where not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdsticketedvalue.gdsbookingid)
                 and lastsave < @till
                 limit {Limit};
                 """,
            SqlDialectEnum.MSSql =>
                $"""
                 select top {Limit} GdsBookingId from GdsTicketedValue
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsTicketedValue.GdsBookingId)
                 and LastSave < @till
                 """,
            _ =>
                $"""
                 select GdsBookingId from GdsTicketedValue
                 where not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsTicketedValue.GdsBookingId)
                 and lastsave < @till
                 """
        };
    }
}
