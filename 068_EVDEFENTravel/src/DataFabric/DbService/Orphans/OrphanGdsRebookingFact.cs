/*
 * Cleans GdsRebookingFact rows whose BookingId no longer matches a GdsBooking row, overriding both
 * the find and delete SQL because the link column is BookingId.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsRebookingFact : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsRebookingFact";

    /// <summary>
    /// Deletes all facts for the found BookingId at once; facts removed here can leave
    /// GdsRebookingDetail rows that OrphanGdsRebookingDetail picks up.
    /// </summary>
    protected override string GetDeleteSql()
    {
        return "delete from " + TableName + " where BookingId=@id";
    }

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // Limit caps the PostgreSQL and MSSql batches; the fallback query is uncapped.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select bookingid from gdsrebookingfact\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdsrebookingfact.bookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} BookingId from GdsRebookingFact\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsRebookingFact.BookingId)\nand LastSave < @till",
            _ => "select BookingId from GdsRebookingFact\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsRebookingFact.BookingId)\nand lastsave < @till",
        };
    }
}
