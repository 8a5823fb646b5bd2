/*
 * Runs one workflow step as an action and turns the action's result into either the step's single
 * exit or an error or fatal outcome. OnMakeStepAsync first asks GetAction for an action. If one is
 * returned, RunActionAsync runs it, honouring dry-run mode. Otherwise OnMakeActionStepAsync runs,
 * and its default throws, so a subclass must override one of the two. RunActionAsync returns
 * Exits[0] only on completion or a protected dry run; every other path gives null.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.Actions;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using Serilog;

namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Общий шаг реализации действий с автоматическим разрешением и дополнительным протоколированием
    /// </summary>
    public abstract class ActionStep : Step
    {
        protected ActionStep(ILogger logger) : base(logger)
        {
            Shape = StepShapeEnum.Rectangle;
        }

        protected override StepLink[] OnBuildExits()
        {
            // Declares one exit, with a null target at the bottom position; RunActionAsync refers
            // to it as Exits[0].
            return new StepLink[] { new StepLink(null, ExitPositionEnum.Bottom, true) };
        }

        /// <summary>
        /// Не выполнять действие в режиме отладки.
        /// Реализовано на основе класса HistoryItemActionDryRun
        /// </summary>
        protected virtual bool UseDryRunProtection => false;

        /// <summary>
        /// This is sealed, so subclasses change behaviour only through GetAction or
        /// OnMakeActionStepAsync.
        /// </summary>
        protected sealed override async Task<StepLink> OnMakeStepAsync(SchemeInstance instance,
            DataContext context, CancellationToken ct)
        {
            var action = GetAction(instance, context);
            if (action != null)
            {
                return await RunActionAsync(context, action, instance, ct).ConfigureAwait(false);
            }

            return await OnMakeActionStepAsync(instance, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Обработать действие
        /// </summary>
        protected async Task<StepLink> RunActionAsync(DataContext context,
            ActionBase action, SchemeInstance instance, CancellationToken ct)
        {
            // Если включен dryRun и в этом шаге включен протокол условий отладки то пишем историю и выходим
            if (instance.DryRun && UseDryRunProtection)
            {
                // The action is never run here; only a dry-run history entry is written before
                // moving on through the exit.
                HistoryItemActionDryRun.Record(context, action);
                return Exits[0];
            }

            // When protection is off, the dry-run flag is handed to the action so that it can
            // decide for itself what to skip.
            action.DryRun = instance.DryRun;
            var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            if (result == null)
            {
                // A null result is logged and gives no exit link, the same as the error and fatal
                // paths.
                _logger.Warning("Action {Action} return null from DoActionAsync", action.Title);
                return null;
            }

            switch (result.State)
            {
                case ActionStateEnum.Complete_NoChanges:
                case ActionStateEnum.Complete:
                    return Exits[0];

                case ActionStateEnum.Error:
                    // The action's own history event is preferred, and a generic error entry is
                    // recorded only when the action supplied none.
                    HistoryEvent historyEvent = result.HistoryEvent
                                                 ?? HistoryItemActionError.Record(context, action, result.ErrorInfo);
                    // The instance must really be a WorkItem here, or the cast throws
                    // InvalidCastException.
                    await ((WorkItem)instance).ErrorAsync(context, historyEvent).ConfigureAwait(false);
                    break;

                case ActionStateEnum.Fatal:
                    historyEvent = result.HistoryEvent
                                   ?? HistoryItemActionFatal.Record(context, action, result.ErrorInfo);
                    await instance.FatalAsync(
                        context,
                        Title,
                        result.ErrorInfo,
                        historyEvent
                    ).ConfigureAwait(false);
                    break;
            }

            // This is reached after Error, after Fatal, and for any state not listed above.
            return null;
        }

        /// <summary>
        /// Получить действие, которое будет выполнятся на этом шаге
        /// </summary>
        protected virtual ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            // The default null sends OnMakeStepAsync to OnMakeActionStepAsync.
            return null;
        }

        protected virtual Task<StepLink> OnMakeActionStepAsync(SchemeInstance instance,
            DataContext context, CancellationToken ct)
        {
            // Thrown when a subclass overrides neither GetAction nor OnMakeActionStepAsync.
            throw new System.NotSupportedException(
                "Need to implement method GetAction or method OnMakeActionStepAsync for inherited class");
        }
    }
}
