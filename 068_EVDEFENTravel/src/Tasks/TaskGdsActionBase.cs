using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Tasks.History;

namespace EVDEFEN.Travel.Tasks
{
    /// <summary>
    /// Base of actions that work on a booking in two stages: run from a scheme, the action creates
    /// a task (OnDoCreateTaskAsync); run from that task's instance, it does the task's work
    /// (OnDoTaskAsync). Both need the work item's main item to be a booking and a session of the
    /// booking's system type; without either the step is recorded and fails.
    /// </summary>
    public abstract class TaskGdsActionBase : ActionBase
    {
        protected TaskGdsActionBase() : base(typeof(ActionResultAnswer))
        {
        }

        protected abstract Task<ActionStateEnum> OnDoCreateTaskAsync(ActionResultAnswer result, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct);

        protected abstract Task<ActionStateEnum> OnDoTaskAsync(ActionResultAnswer result, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct);

        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            var item = result.WorkItem;
            var book = await item.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsBooking;
            if (book == null)
            {
                var he = HistoryItemTaskGdsActionNoBooking.Record(context, this);
                await item.ErrorAsync(context, he).ConfigureAwait(false);
                result.HistoryEvent = he;
                result.ErrorInfo = he.GetTitle(context);
                return ActionStateEnum.Fatal;
            }

            var session = GdsSession.GetSessionFromContext(context, book.GdsType);
            if (session == null)
            {
                var he = HistoryItemTaskGdsActionNoGdsSession.Record(context, this, book.GdsType, $"No {book.GdsType} session.");
                await item.ErrorAsync(context, he).ConfigureAwait(false);
                result.HistoryEvent = he;
                result.ErrorInfo = he.GetTitle(context);
                return ActionStateEnum.Fatal;
            }

            // The task's own instance does the work; any other work item only creates the task.
            return item is TaskInstance
                ? await OnDoTaskAsync(result, book, session, context, ct).ConfigureAwait(false)
                : await OnDoCreateTaskAsync(result, book, session, context, ct).ConfigureAwait(false);
        }
    }
}
