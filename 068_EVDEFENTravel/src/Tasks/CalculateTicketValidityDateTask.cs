using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;

#nullable enable

namespace EVDEFEN.Travel.Tasks
{
    /// <summary>
    /// Calculate validity dates for unused tickets. This is an independent task which can be queued to
    /// run as background processing.
    /// </summary>
    public class CalculateTicketValidityDateTask : TaskBase
    {
        public CalculateTicketValidityDateTask()
            : base(typeof(CalculateTicketValidityDateAction))
        {
        }

        /// <summary>
        /// Holds the carrier whose unused tickets are recalculated.
        /// </summary>
        [TaskActionMapping]
        public String CarrierCode
        {
            get;
            set;
        }

        public override string Description => "Calculate and store validity date for unused tickets.";

        public static async Task<bool> RequestAsync(DataContext context, String carrierCode, String userName)
        {
            var task = new CalculateTicketValidityDateTask
            {
                CarrierCode = carrierCode,
            };
            
            // CancellationToken.None keeps the queuing call from being cancelled. The result is
            // true only when RunAsync returns a task.
            var newTask = await task.RunAsync(context, userName, CancellationToken.None, JobPriorityEnum.Normal);

            return newTask != null;
        }
    }

}
