/*
 * Schedules ExportOptimizationDataAction and decides when it runs. OnReadyToRunAsync compares the
 * configured delivery addresses with the Current addresses that the action stores after each
 * successful send. If no addresses are configured, the task is never ready. A missing or different
 * Current value makes it ready at once, and equal values defer to the configured schedule.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
///   Task that generates optimization data export for previous day and sends result to recepient
/// </summary>
public class ExportOptimizationDataTask : AutoRunTaskBase
{
    public ExportOptimizationDataTask()
        : base(typeof(ExportOptimizationDataAction))
    {
    }

    /// <summary>
    /// Chains to the parameterless constructor so the action type is set before the period and
    /// addresses are assigned.
    /// </summary>
    public ExportOptimizationDataTask(ReportGenerationPeriodEnum period, string addresses)
        : this()
    {
        GenerationPeriod = period;
        DeliveryAddresses = addresses;
    }

    public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
    {
        var taskSchedulerSettingsExportOptimizationData_DeliveryAddresses = TaskSchedulerSettings.TaskSchedulerSettings_ExportOptimizationData_DeliveryAddresses;
        var taskSchedulerSettingsExportOptimizationDataCurrent_DeliveryAddresses = TaskSchedulerSettings.TaskSchedulerSettings_ExportOptimizationDataCurrent_DeliveryAddresses;
        if (string.IsNullOrWhiteSpace(taskSchedulerSettingsExportOptimizationData_DeliveryAddresses))
        {
            return Task.FromResult(false);
        }
        // The comparison ignores case, so "Ops;Sales" against "ops;sales" counts as unchanged,
        // while any other difference, including order or spacing, triggers an immediate run.
        if (string.IsNullOrWhiteSpace(taskSchedulerSettingsExportOptimizationDataCurrent_DeliveryAddresses) ||
             !taskSchedulerSettingsExportOptimizationData_DeliveryAddresses.Equals(taskSchedulerSettingsExportOptimizationDataCurrent_DeliveryAddresses, StringComparison.InvariantCultureIgnoreCase))
        {
            return Task.FromResult(true);
        }

        // recipients did not change: run by the configured schedule
        return ReadyToRunByScheduleAsync(context, typeof(ExportOptimizationDataTask),
            TaskSchedulerSettings.TaskSchedulerSettings_ExportOptimizationData_Schedule, ct);
    }

    public override string Description => "Generate CSV file with optimization data for previous day and send it to recipient";


    [TaskActionMapping]
    public ReportGenerationPeriodEnum GenerationPeriod { get; set; }

    [TaskActionMapping]
    public string DeliveryAddresses { get; set; }

}
