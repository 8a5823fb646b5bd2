/*
 * Loads active, undeleted scheduled exports once and checks each against its schedule. For each
 * due export it queues a run task, then stamps LastRunAt with the current UTC time, clears
 * RunImmediatelyRequested and saves the export. A failure on one export is logged and does not
 * stop the others. A failure in the initial search ends the whole pass with Error.
 */
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Task action that scans active <see cref="ScheduledExport"/> rows,
/// applies <see cref="ScheduledExportScheduleEvaluator"/>, and queues a
/// <see cref="ScheduledExportRunTask"/> for every export whose schedule is due.
/// </summary>
public class ScheduledExportDispatcherAction : ActionBase
{
    private static readonly ILogger _logger = Log.Logger.ForContext(typeof(ScheduledExportDispatcherAction));

    public ScheduledExportDispatcherAction() : base(typeof(TaskActionResultAnswer))
    {
    }

    protected override String DefaultTitle => "Scheduled export dispatcher";

    public override Boolean HasProperties => false;

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        context.PushBusinessContext("Scheduled export dispatcher.");

        try
        {
            try
            {
                // The Deleted comparison with null selects only rows that have no Deleted value.
                List<ScheduledExport> exports = await ObjectFabric.SearchObjectsAsync<ScheduledExport>(
                    new List<BackendParameter>
                    {
                        new BackendParameter("Deleted", null, BackendParameterCompareEnum.EQ),
                        new BackendParameter("IsActive", true),
                    },
                    context,
                    false,
                    ct).ConfigureAwait(false);

                // The current time is read once, so every export in this pass is judged against
                // the same instant in back-office time.
                var now = DateTimeHelper.BackOfficeNow;
                foreach (var export in exports)
                {
                    // Cancellation stops the loop only between exports, and the pass still returns
                    // Completed.
                    if (ct.IsCancellationRequested)
                    {
                        break;
                    }

                    try
                    {
                        // An export that has never run falls back to its Created time. Both values
                        // are stored in UTC and converted here to match now. If both are null,
                        // IsDue receives null.
                        DateTime? lastRunBackOffice = (export.LastRunAt ?? export.Created)?.UtcToBackOfficeTime();
                        if (!ScheduledExportScheduleEvaluator.IsDue(
                            export.BuildCron,
                            lastRunBackOffice,
                            now,
                            export.RunImmediatelyRequested))
                        {
                            continue;
                        }

                        // The run is queued before the export is updated. If the following save
                        // fails, the task is already queued and the catch tries to save again.
                        var task = new ScheduledExportRunTask(export.ScheduledExportId);
                        await task.SendAsync(context, ct).ConfigureAwait(false);

                        // LastRunAt is stored in UTC and converted to back-office time only when
                        // it is read on the next pass.
                        export.LastRunAt = DateTime.UtcNow;
                        export.RunImmediatelyRequested = false;
                        await export.SaveAsync(context, false, ct).ConfigureAwait(false);

                        _logger.Information(
                            "Scheduled export {Id} ({Name}) enqueued",
                            export.ScheduledExportId,
                            export.Name);
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex, "Unable to enqueue scheduled export {Id}", export.ScheduledExportId);
                        try
                        {
                            // The schedule advances even though nothing may have been queued, so
                            // the next pass measures from this failure time.
                            export.LastRunAt = DateTime.UtcNow;
                            export.RunImmediatelyRequested = false;
                            await export.SaveAsync(context, false, ct).ConfigureAwait(false);
                        }
                        catch (Exception saveEx)
                        {
                            _logger.Error(saveEx, "Unable to advance LastRunAt for scheduled export {Id}", export.ScheduledExportId);
                        }
                    }
                }

                return ActionStateEnum.Completed;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Scheduled export dispatcher failed");
                return ActionStateEnum.Error;
            }
        }
        finally
        {
            context.PopBusinessContext();
        }
    }
}
