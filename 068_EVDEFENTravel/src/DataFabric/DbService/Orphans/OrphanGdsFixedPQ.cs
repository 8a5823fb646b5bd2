/*
 * Targets the GdsPQ table, supplying per-dialect SQL that lists GdsBookingId values of GdsPQ rows
 * saved before @till with no matching GdsBooking row.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService.Orphans;

public class OrphanGdsFixedPQ : OrphanDeleteScriptBase
{
    protected override string TableName => "GdsPQ";

    protected override string GetFindSql(SqlDialectEnum sqlDialect)
    {
        // The PostgreSQL text sets session planner and memory options before the limited select;
        // MSSql caps with top, and the fallback is uncapped.
        return sqlDialect switch
        {
            SqlDialectEnum.PostgreSql => $"SET max_parallel_workers_per_gather = 0;\nSET enable_hashjoin = off;\nSET work_mem = '1GB';\nselect gdsbookingid from gdspq\nwhere not exists(select * from gdsbooking where gdsbooking.gdsbookingid=gdspq.gdsbookingid)\nand lastsave < @till\nlimit {Limit};",
            SqlDialectEnum.MSSql => $"select top {Limit} GdsBookingId from GdsPQ\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsPQ.GdsBookingId)\nand LastSave < @till",
            _ => "select GdsBookingId from GdsPQ\nwhere not exists(select * from GdsBooking where GdsBooking.GdsBookingId=GdsPQ.GdsBookingId)\nand lastsave < @till",
        };
    }
}
