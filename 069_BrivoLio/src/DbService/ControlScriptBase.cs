#nullable enable
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using SerilogTracing;
using BelbeRix;
using ILogger = Serilog.ILogger;

namespace BrivoLio.DbService
{
    /// <summary>
    /// Base for a versioned control script: it runs its SQL, or a custom step when the SQL text is
    /// blank, then records its version in DbControl so that it never runs twice at the same or a
    /// lower version.
    /// </summary>
    public abstract class ControlScriptBase : IControlScript
    {
        protected readonly ILogger Logger;

        protected ControlScriptBase()
        {
            Logger = Serilog.Log.ForContext(GetType());
        }

        protected abstract SqlDialectEnum SqlDialect { get; }

        public virtual bool RequireSuperUser => false;
        public virtual bool Disabled => false;
        public abstract string Name { get; }
        public abstract int Version { get; }
        public int? AppliedVersion { get; set; }
        public int DbVersion { get; set; }
        public abstract string Sql { get; }
        public abstract DbControlPriorityEnum Priority { get; }
        public abstract int Order { get; }
        public virtual int CommandTimeout { get; } = 60;

        public bool ShouldApplyTo(SqlDialectEnum target)
        {
            // A script with dialect None applies to every database; a version of zero or less is
            // never applied to any dialect.
            return (SqlDialect == SqlDialectEnum.CommonSql || SqlDialect == target) && Version > 0;
        }

        /// <summary>
        /// Apply database script.
        /// </summary>
        /// <param name="conn">DB connection.
        /// Cannot be an <see cref="PgDbConnection"/> instance because of PostgreSql fahimental problems with
        /// temporary tables.
        /// This method uses <paramref name="conn"/> by creating a DB command, but don't close/dispose this
        /// connection! It's an external parameter.
        /// </param>
        /// <param name="dryRun">Don't change DB structure, only simulate.</param>
        /// <param name="ct"><see cref="CancellationToken"/>. If cencelled, current script could be canceled by-DB-server, or not.</param>
        /// <param name="ignoreMaintenanceInterval">If set, the script would be run even in a maintenance interval</param>
        /// <returns>Informational message.</returns>
        public async Task<string> ApplyAsync(DbConnection conn, bool dryRun, CancellationToken ct,
            bool ignoreMaintenanceInterval = false)
        {
            // Disabled scripts and scripts whose version is not positive return a message without
            // opening a data context.
            if (Disabled || !(Version > 0)) return $"Script \"{Name}\" v.{Version} should not be applied.";
            if (!ShouldApplyTo(conn.SqlDialect()))
                return
                    $"Script \"{Name}\" v.{Version} ({SqlDialect}) should not be applied to this database ({conn.SqlDialect()}).";
            using (Logger.StartActivity(Serilog.Events.LogEventLevel.Debug,
                       "Apply script {ScriptName}:{Dialect} ({ScriptType})", Name, SqlDialect, Priority))
                try
                {
                    await using var context = new DataContext();
                    // The control record is read through a separate DataContext, not through conn,
                    // so the version bookkeeping stays apart from the connection the script runs
                    // on.
                    var ctrl = await ObjectFabric
                        .GetObjectAsync<DbControl>(Name, context, true, ct).ConfigureAwait(false);
                    // When the record is missing, ctrl?.Version is null and the comparison is
                    // false, so the script runs. A stored version equal to or higher than Version
                    // skips it.
                    if (ctrl?.Version >= Version) return $"Script \"{Name}\" v.{ctrl.Version} already applied.";
                    // A dry run stops here, after the version check and before any SQL runs or the
                    // record is written.
                    if (dryRun)
                        return $"Script \"{Name}\" v.{Version} should be applied. Current version: {ctrl?.Version ?? 0}";

                    var sw = Stopwatch.StartNew();
                    int? count = null;
                    // Blank SQL hands control to OnCustomScriptExecuteAsync. The base version
                    // throws, so such a script must override it. In this branch count stays null
                    // and sw keeps running until the message is built.
                    if (string.IsNullOrWhiteSpace(Sql))
                    {
                        await OnCustomScriptExecuteAsync(conn, ignoreMaintenanceInterval, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        await using var cmd = conn.Command(Sql);
                        cmd.CommandTimeout = CommandTimeout;
                        count = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                        sw.Stop();
                    }

                    // After cancellation the version is not recorded, so the script runs again
                    // next time. The work it has already done may or may not remain in the
                    // database.
                    if (ct.IsCancellationRequested)
                        return $"Script \"{Name}\" v.{Version} interrupted. Completed in {sw.ElapsedMilliseconds}ms.";
                    //...then insert or update control record for the script.
                    if (ctrl == null)
                        ctrl = new DbControl(Name, Version);
                    else
                        ctrl.Version = Version;
                    // The version is saved only after the script succeeds, so a failure leaves the
                    // old version and the script is retried.
                    await ctrl.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
                    return count.HasValue
                        ? $"Script \"{Name}\" v.{Version} applied. Completed in {sw.ElapsedMilliseconds}ms. Processed: {count.Value}"
                        : $"Script \"{Name}\" v.{Version} applied. Completed in {sw.ElapsedMilliseconds}ms.";
                }
                catch (OperationCanceledException ex)
                {
                    //Catch OperationCanceledException early to catch Npgsql.NpgsqlOperationInProgressException also.
                    return $"***ERROR*** Cannot apply script \"{Name}\" v.{Version}. Cancelled. {ex.Message}";
                }
                catch (Exception ex)
                {
                    // Failures are logged as Fatal under a fixed ControlScript source context and
                    // also returned as an error message. They are not rethrown.
                    Serilog.Log.ForContext("SourceContext", "ControlScript").Fatal(ex, "Cannot apply DB script {Name}",
                        Name);
                    return $"***ERROR*** Cannot apply script \"{Name}\" v.{Version}. {ex.Message}";
                }
        }

        /// <summary>
        /// The return value is ignored by ApplyAsync, which reports no processed count for custom
        /// scripts.
        /// </summary>
        protected virtual Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval,
            CancellationToken ct)
        {
            //By default any script with empty SQL text must override current method
            // until the script is applied...
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throw <see cref="OperationCanceledException"/> if a maintenance operation in progress...
        /// Or see <see cref="DbMaintenanceFunctionBase.GetEffectiveBlocksAsync"/> for more details.
        /// </summary>
        protected async Task ThrowIfMaintenanceBlockedAsync(DbConnection conn, CancellationToken ct,
            DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum ignored =
                DbMaintenanceFunctionBase.MaintenanceBlockFactorEnum.None)
        {
            // A non-null result means at least one maintenance block that is not ignored is
            // active. The method throws OperationCanceledException, which ApplyAsync reports as
            // cancelled.
            var blocks = await DbMaintenanceFunctionBase.GetEffectiveBlocksAsync(conn, ignored, ct)
                .ConfigureAwait(false);
            if (blocks != null)
                throw new OperationCanceledException(
                    $"{Name}: Operation canceled due to active maintenance blocks: {blocks}");
        }
    }
}
