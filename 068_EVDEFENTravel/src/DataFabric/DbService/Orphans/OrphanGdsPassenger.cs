/*
 * Provides GdsPassenger as the table and a per-dialect query for GdsBookingId values of passenger
 * rows older than @till whose booking no longer exists.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsPassenger : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsPassenger";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // No null filter is applied, so a null GdsBookingId also matches not exists; only
        // PostgreSQL and MSSql cap the batch.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"select gdsbookingid from gdspassenger\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdspassenger.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from GdsPassenger\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsPassenger.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from GdsPassenger\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsPassenger.GdsBookingId)\nand lastsave < @till",
        };
    }
}
