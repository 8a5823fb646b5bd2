/*
 * Cleans GdsBookingCostsChangeFact, whose link to GdsBooking is the BookingId column, so both the
 * find and the delete statements are overridden.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsBookingCostsChangeFact : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsBookingCostsChangeFact";

    /// <summary>
    /// Deletes every row sharing the found BookingId in one statement, matching the column the find
    /// query returns.
    /// </summary>
    protected override string GetDeleteSql()
    {
        return "delete from " + TableName + " where BookingId=@id";
    }

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // PostgreSQL uses limit and MSSql uses top with Limit; the fallback query returns all
        // matching rows saved before @till.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select bookingid from gdsbookingcostschangefact\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdsbookingcostschangefact.bookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} BookingId from GdsBookingCostsChangeFact\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsBookingCostsChangeFact.BookingId)\nand LastSave < @till",
            _ => "select BookingId from GdsBookingCostsChangeFact\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsBookingCostsChangeFact.BookingId)\nand LastSave < @till",
        };
    }
}
