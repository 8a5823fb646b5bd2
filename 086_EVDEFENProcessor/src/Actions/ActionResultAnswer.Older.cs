/*
 * Records one run of an action. Start binds the action and work item, marks the result Running and
 * starts a stopwatch; Stop or StopError then end it by storing the elapsed time, the final state
 * and an error text. ActionBase.DoActionAsync creates one per run, calls Start and later Stop, and
 * a history event attached through StopError is reused by its exception handlers. ToString turns
 * state and duration into a localized status line.
 */
namespace EVDEFEN.Processor.Actions
{
    public class ActionResultAnswer
    {
        /// <summary>
        /// Exists only between Start and the first Stop or StopError; setting it to null makes a
        /// second stop keep the first Duration.
        /// </summary>
        private Stopwatch _stopwatch;

        public ActionResultAnswer()
        {
            // A result that was never started reads as Unknown, and its Action and WorkItem
            // getters throw until Start is called.
            State = ActionStateEnum.Unknown;
        }

        public ActionStateEnum State { get; set; }

        public DateTime StartTime { get; set; }

        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Used for obtaining WorkItem which has been processed by Action
        /// </summary>
        private WorkItem _workItem;

        public WorkItem WorkItem
        {
            get
            {
                return _workItem ?? throw new InvalidOperationException("WorkItem should be set by Start method.");
            }
            private set
            {
                _workItem = value;
            }
        }

        /// <summary>
        /// Used for obtaining Action which has been processed by ActionBase.DoAction.
        /// </summary>
        private ActionBase _action;

        public ActionBase Action
        {
            get
            {
                return _action ?? throw new InvalidOperationException("Action should be set by Start method.");
            }
            private set
            {
                _action = value;
            }
        }

        public void Start(ActionBase action, WorkItem item)
        {
            // Clears error text from an earlier run so a reused result shows no stale message;
            // HistoryEvent is not cleared here.
            ErrorInfo = null;
            Action = action;
            WorkItem = item;
            State = ActionStateEnum.Running;
            StartTime = DateTime.UtcNow;
            _stopwatch = Stopwatch.StartNew();
        }

        public void Stop(ActionStateEnum state, string errorInfo)
        {
            if (_stopwatch != null)
            {
                _stopwatch.Stop();
                // Duration is fixed on the first stop; a later call changes State and ErrorInfo
                // but not the time.
                Duration = _stopwatch.Elapsed;
                _stopwatch = null;
            }
            State = state;
            ErrorInfo = errorInfo;
        }

        public string ErrorInfo { get; set; }
        public History.HistoryEvent HistoryEvent { get; set; }

        public void StopError(DataContext context, History.HistoryEvent historyEvent)
        {
            if (_stopwatch != null)
            {
                _stopwatch.Stop();
                Duration = _stopwatch.Elapsed;
                _stopwatch = null;
            }
            State = ActionStateEnum.Error;
            HistoryEvent = historyEvent;
            // Without a history event, the error text falls back to a fixed message.
            ErrorInfo = historyEvent?.GetTitle(context) ?? "Unknow error";
        }

        public override string ToString()
        {
            switch (State)
            {
                case ActionStateEnum.Unknown:
                    return I18n.GlobalStrings.ActionResultAnswer_State_Unknown;
                case ActionStateEnum.Running:
                    return I18n.GlobalStrings.ActionResultAnswer_State_Running;
                case ActionStateEnum.Complete_NoChanges:
                    return string.Format(I18n.GlobalStrings.ActionResultAnswer_State_Complete_NoChanges, Duration.TotalSeconds);
                case ActionStateEnum.Complete:
                    return string.Format(I18n.GlobalStrings.ActionResultAnswer_State_Complete, Duration.TotalSeconds);
                case ActionStateEnum.Error:
                    return string.Format(I18n.GlobalStrings.ActionResultAnswer_State_Error, Duration.TotalSeconds, ErrorInfo);
                case ActionStateEnum.PostponeRequested:
                    return string.Format(I18n.GlobalStrings.ActionResultAnswer_State_PostponeRequested, Duration.TotalSeconds);
                case ActionStateEnum.Complete_EndChain:
                    return string.Format(I18n.GlobalStrings.ActionResultAnswer_State_Complete_EndChain, Duration.TotalSeconds);
                case ActionStateEnum.Fatal:
                    return string.Format(I18n.GlobalStrings.ActionResultAnswer_State_Fatal, Duration.TotalSeconds, ErrorInfo);
                // States without a case above fall back to a generic text that carries the enum
                // name.
                default:
                    return string.Format(I18n.GlobalStrings.ActionResultAnswer_State_Unimplemented, State.ToString());
            }
        }
    }
}
