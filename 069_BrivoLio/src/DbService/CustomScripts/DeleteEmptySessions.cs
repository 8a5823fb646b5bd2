/*
 * Deletes history sessions that start within a 30-minute window and have no history events in that
 * same window. It walks such windows forward from a fixed start date to today's UTC date, running
 * one prepared command per window with rebound parameters. Cancellation stops the loop between
 * windows or aborts the current query.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
    public class DeleteEmptySessions : ControlScriptBase
    {
        /// <summary>
        /// Width of each deletion window; the loop both sizes and advances by it.
        /// </summary>
        readonly TimeSpan _step = TimeSpan.FromMinutes(30);

        protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

        public override string Name => "DeleteEmptySessions";

        public override int Version
        {
            get
            {
                return 1;
            }
        }

        public override string Sql => null;

        public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenancePeriod;
        public override int Order => 10;

        protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
        {
            DateTime dt = new(2024, 3, 1);
            // Built once and reused; the loop overwrites both placeholder values before every
            // execution.
            await using DbCommand cmd = conn.Command("delete from historysession hs\nwhere not exists(select * from historyevent he where hs.id=he.historysession and he.eventtime>=@fd and he.eventtime<@td)\nand hs.start>=@fd and hs.start<@td;")
                .Parameter("@fd", dt)
                .Parameter("@td", dt);
            cmd.CommandTimeout = 3600; // 1 hour

            // First window is 2024-03-01 00:00 to 00:30; the last starts at today's UTC midnight.
            while (dt <= DateTime.UtcNow.Date && !ct.IsCancellationRequested)
            {
                DateTime td = dt.Add(_step);
                cmd.SetParameter("@fd", dt);
                cmd.SetParameter("@td", td);
                try
                {
                    int deleted = await cmd.ExecuteNonQueryAsync(ct);
                    if (deleted > 0)
                        Log.ForContext<DeleteEmptySessions>().Debug("Deleted {Count} empty history sessions on period {FromDate} - {ToDate}", deleted, dt, td);
                }
                catch (OperationCanceledException e)
                {
                    Logger.Warning("Cancelled on {FromDateTime:u}-{ToDateTime:u}", dt, td);
                    // Wraps cancellation so callers see which window was interrupted.
                    throw new ApplicationException($"DeleteEmptySessions cancelled on {dt:u}-{td:u}", e);
                }
                dt = dt.Add(_step);
            }
            return null;
        }
    }
}
