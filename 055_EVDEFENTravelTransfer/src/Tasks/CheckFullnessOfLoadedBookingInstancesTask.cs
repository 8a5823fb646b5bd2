/*
 * Scheduled task that runs the fullness-check action only when the backoffice connector is a
 * TransferConnector, and only at the time set by the configured schedule. Its constructor fills
 * the four TaskActionMapping properties from scheduler settings. The attention recipient lists are
 * joined with ";" into single strings. The mapping attributes pair each property with the action
 * property of the same name.
 */
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;

// ReSharper disable MemberInitializerValueIgnored

#pragma warning disable 219, 1591, 612, 114, 108

namespace EVDEFEN.Travel.Transfer.Tasks
{
    public class CheckFullnessOfLoadedBookingInstancesTask : AutoRunTaskBase
    {
        public CheckFullnessOfLoadedBookingInstancesTask() : base(typeof(CheckFullnessOfLoadedBookingInstancesAction))
        {
            ExcludeOption12Rule = TaskSchedulerSettings.TaskSchedulerSettings_CheckFullness_Option12RExcludeRule;
            CheckTicketsForStoppedInstances = TaskSchedulerSettings.TaskSchedulerSettings_CheckFullness_CheckTicketsForStoppedInstances;
            // A setting holding two addresses becomes one string "a;b", which the action passes on
            // as its To value.
            AttentionTo = string.Join(";", TaskSchedulerSettings.TaskSchedulerSettings_CheckFullness_AttentionTo);
            AttentionCC = string.Join(";", TaskSchedulerSettings.TaskSchedulerSettings_CheckFullness_AttentionCC);
        }

        [TaskActionMapping("ExcludeOption12Rule")]
        public string ExcludeOption12Rule { get; set; }
        
        [TaskActionMapping("AttentionTo")]
        public string AttentionTo { get; set; }
        
        [TaskActionMapping("AttentionCC")]
        public string AttentionCC { get; set; }
        
        [TaskActionMapping("CheckTicketsForStoppedInstances")]
        public bool CheckTicketsForStoppedInstances { get; set; }

        public override string Description => "Check that all bookings loaded from Transfer and processed by PNR pricing scheme";

        /// <summary>
        /// Without a TransferConnector the task never reports ready, so the action cannot run.
        /// Otherwise readiness is decided by the CheckFullness schedule setting.
        /// </summary>
        public override Task<bool> OnReadyToRunAsync(DataContext context, CancellationToken ct)
        {
            if (BackofficeAppConnector.Default == null || BackofficeAppConnector.Default is not TransferConnector)
                return Task.FromResult(false);
            return ReadyToRunByScheduleAsync(context, typeof(CheckFullnessOfLoadedBookingInstancesTask), TaskSchedulerSettings.TaskSchedulerSettings_CheckFullness_Schedule, ct);
        }
    }
}
