/*
 * Schedules the disabled-scheme check. CreateWarningTasks queues two tasks for a scheme when the
 * global setting allows it: one due in one hour with the First email type and one due in three
 * hours with Second. The three mapped properties carry the scheme id, the disable time and the
 * email type over to CheckDisabledSchemeAction. That action compares the saved disable time with
 * the scheme's current one.
 */
using System;
using System.Linq;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Tasks.Processor
{
    public class CheckDisabledSchemeTask : TaskBase
    {
        public CheckDisabledSchemeTask() : base(typeof(CheckDisabledSchemeAction))
        {
        }

        public CheckDisabledSchemeTask(string schemeId, DateTime? disableDateTime,
            DisabledSchemeTypeOfEmailEnum emailType) : this()
        {
            SchemeId = schemeId;
            // A null disable time becomes DateTime.MinValue. The action's check then requires the
            // scheme's current disable time to have a value equal to that, rounded to seconds.
            DisableDateTime = disableDateTime ?? DateTime.MinValue;
            DisabledSchemeEmailType = emailType;
        }


        public static void CreateWarningTasks(DataContext context, Scheme scheme)
        {
            try
            {
                if (Settings.GlobalSettings.SendEmailIfSchemeDisabled)
                {
                    var tsk1 = new CheckDisabledSchemeTask(scheme.Id, scheme.Disabled,
                        DisabledSchemeTypeOfEmailEnum.First);
                    tsk1.Send(context, DateTime.UtcNow.AddHours(1));
                    var tsk2 = new CheckDisabledSchemeTask(scheme.Id, scheme.Disabled,
                        DisabledSchemeTypeOfEmailEnum.Second);
                    tsk2.Send(context, DateTime.UtcNow.AddHours(3));
                }
            }
            catch (Exception e)
            {
                // Failures are only logged, so the caller continues. If the first Send succeeded
                // and the second failed, only one warning task exists.
                Log.ForContext<CheckDisabledSchemeTask>().Error(e, "CheckDisabledSchemeTask");
            }
        }

        [TaskActionMapping]
        public string SchemeId { get; set; }

        [TaskActionMapping]
        public DateTime DisableDateTime { get; set; }

        [TaskActionMapping]
        public DisabledSchemeTypeOfEmailEnum DisabledSchemeEmailType { get; set; }

        public override string Description => "Checking disabled schemes for active bookings processing and notify";
    }
}
