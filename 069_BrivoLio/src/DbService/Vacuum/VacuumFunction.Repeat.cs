using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using static BrivoLio.DbService.DbMaintenanceFunctionBase;

namespace BrivoLio.DbService.Vacuum
{
    /// <summary>
    /// Scheduled function that runs the PostgreSQL vacuum queue through the super connection.
    /// </summary>
    public class VacuumFunction : DbMaintenanceFunctionBase
    {
        public VacuumFunction()
            : base("Vacuum", TimeSpan.FromMinutes(15))
        {
        }

        protected override async Task<SingletonFunctionResult> OnDbMaintenanceAsync(DataContext context, DbConnection? conn,
            DbConnection? superConn, bool forcedStart,
            string dataCustomData,
            CancellationToken ct)
        {
            var dialect = conn.SqlDialect();
            if(dialect != SqlDialectEnum.PostgreSql)
                return new SingletonFunctionResult(SingleFunctionResultEnum.Ok,
                    $"Nothing to do for {dialect} database");

            // There is no need in opened connection while VACUUM is in progress. If we keep it open Vacuum function is
            // blocked by this function because it loads the statistics for its check for the whole database
            await conn.CloseAsync(); // await because we need to be sure that connection is closed before we start the vacuum
            if (superConn is null)
            {
                Logger.Warning("Vacuum function requires super connection");
                return new SingletonFunctionResult(SingleFunctionResultEnum.Error, "Vacuum function requires super connection");
            }
            // A forced start passes All to ignore every maintenance block, while a scheduled run
            // respects all of them.
            var manager = new PostgreVacuumManager(forcedStart
                ? MaintenanceBlockFactorEnum.All
                : MaintenanceBlockFactorEnum.None, Logger);
            
            await manager.VacuumAllAsync(context, superConn, ct).ConfigureAwait(false);

            return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, string.Join("\n", manager.Processed));
        }
    }
}
