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

        protected override async Task<ActionStateEnum> OnDoTaskAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            try
            {
                // Does no work and always reports Done.
                return ActionStateEnum.Done;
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
