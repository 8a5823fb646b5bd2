/*
 * Deletes history sessions that have no events, walking forward through 30-minute windows of
 * session start time from a checkpoint up to today's UTC date. The start comes from the stored
 * custom data as a round-trip timestamp, or else a fixed default. The start of the last window
 * attempted is returned as new custom data, so a later run resumes there.
 */
using BelbeRix;
using System.Data.Common;
using System.Globalization;

namespace BrivoLio;

public class DeleteEmptyHistorySessionsFunction() : DbMaintenanceFunctionBase("DeleteEmptyHistorySessions", TimeSpan.FromHours(1))
{
    readonly TimeSpan _step = TimeSpan.FromMinutes(30);

    public override MaintenanceBlockFactorEnum IgnoredMaintenanceBlocks => MaintenanceBlockFactorEnum.AutoVacuumInProgress | MaintenanceBlockFactorEnum.PreventWraparoundInProgress;
    protected override async Task<SingletonFunctionResult> OnDbMaintenanceAsync(DataContext context, DbConnection conn, DbConnection? superConn, bool forcedStart, string? dataCustomData, CancellationToken ct)
    {
        var dt = new DateTime(2024,3,1,0,0,0,DateTimeKind.Utc);
        // Parsing with "O" matches the format written back as the checkpoint inside the loop.
        if (!String.IsNullOrEmpty(dataCustomData))
            DateTime.TryParseExact(dataCustomData, "O", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out dt);

        // A session counts as empty only when it has no events at all, so events logged after
        // the window ends still keep it.
        var cmd = conn.Command(
            "delete from historysession hs\nwhere not exists(select * from historyevent he where hs.id=he.historysession)\nand hs.start>=@fd and hs.start<@td;")
            .Parameter("@fd",dt)
            .Parameter("@td",dt);

        try
        {
            cmd.CommandTimeout = 3600;
            var customData=dataCustomData;
            var totalDeleted=0;
            // Windows keep starting while dt is at or before today's UTC midnight, so the last
            // window covers only 00:00 to 00:30 today.
            while (dt <= DateTime.UtcNow.Date && !ct.IsCancellationRequested)
            {
                // The checkpoint is recorded before the delete runs, so a window interrupted by
                // cancellation is retried on the next run.
                customData = dt.ToString("O", CultureInfo.InvariantCulture);
                var td = dt.Add(_step);
                cmd.SetParameter("@fd", dt);
                cmd.SetParameter("@td", td);
                try
                {
                    var deleted = await cmd.ExecuteNonQueryAsync(ct);
                    if (deleted > 0)
                    {
                        totalDeleted += deleted;
                        Logger.Debug("Deleted {Count} empty history sessions on period {FromDate} - {ToDate}", deleted,
                            dt, td);
                    }
                }
                catch (OperationCanceledException)
                {
                    // Only cancellation during the delete ends here; cancellation between windows
                    // exits the loop and returns Ok.
                    Logger.Warning("Cancelled on interval {FromDateTime:u} - {ToDateTime:u}", dt, td);
                    return new(SingleFunctionResultEnum.Cancelled,$"Cancelled on interval {dt:yyyy-MM-dd} - {td:yyyy-MM-dd}. Deleted {totalDeleted} history sessions.",customData);
                }
                dt= dt.Add(_step);
            }
            return new(SingleFunctionResultEnum.Ok, $"Deleted {totalDeleted} history sessions.",customData);
        }
        finally
        {
            // Runs on every return path, including cancellation.
            if (cmd !=null) await cmd.DisposeAsync();
        }
    }
}
