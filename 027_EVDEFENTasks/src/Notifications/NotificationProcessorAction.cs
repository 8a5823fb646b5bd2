using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Tasks.Notifications
{
    public class NotificationProcessorAction : TaskActionBase
    {
        public NotificationProcessorAction() : base(typeof(TaskActionResultAnswer))
        {
        }


        protected override string DefaultTitle => "Notifications processor";

           

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoCreateTaskAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            // Outside a task instance the action only queues a notifications processor task for
            // the work item; the task then runs this action again as a task instance.
            await new NotificationProcessorTask().SendAsync(context, ct, result.WorkItem).ConfigureAwait(false);
            return ActionStateEnum.Complete;
        }

        protected override async Task<ActionStateEnum> OnDoTaskAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            try
            {
                // Does no work and always reports Done.
                return ActionStateEnum.Complete;
            }
            catch (Exception e)
            {
                Log.ForContext<NotificationProcessorAction>().Error(e, "DelayedNotificatorAction exception");
            }

            // Reached only if the try block throws.
            return ActionStateEnum.Error;
        }
    }
}
