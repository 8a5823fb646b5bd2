/*
 * Records the outcome of one action run. ActionBase.DoActionAsync builds an instance through the
 * parameterless constructor and calls Start before running the action. It then calls Stop with the
 * final state, so State, StartTime, Duration and ErrorInfo describe that run. WorkItem and Action
 * can only be read after Start has been called. ToString turns the recorded state into a localized
 * summary line.
 */
namespace EVDEFEN.Processor.Actions;

using DataFabric;
using I18n;
using History;
using WF;
using System.Diagnostics;

/// <summary>Describe answer structure for <see cref="ActionBase.DoAction(EVDEFEN.Processor.WF.WorkItem,BrivoLio.DataContext,System.Threading.WaitHandle)"/> method</summary>
public class ActionResultAnswer
{
    /// <summary>
    /// Set by Start and cleared by Stop or StopError, so only the first stop after a Start writes
    /// Duration.
    /// </summary>
    private Stopwatch? _stopwatch;
    private WorkItem? _workItem;
    private ActionBase? _action;

    public ActionResultAnswer()
    {
        // Unknown marks an answer that has not been started yet. Start moves it to Running.
        State = ActionStateEnum.Unknown;
    }

    /// <summary>Action state</summary>
    public ActionStateEnum State { get; set; }

    /// <summary>Action start time in UTC</summary>
    public DateTime StartTime { get; set; }

    /// <summary>Action duration</summary>
    public TimeSpan Duration { get; set; }

    /// <summary>Owning item, which was processed to retrieve this result</summary>
    public WorkItem WorkItem
    {
        // Reading this before Start throws instead of returning null.
        get => _workItem ?? throw new InvalidOperationException($"{nameof(WorkItem)} should be set by Start method.");
        private set => _workItem = value;
    }

    /// <summary>Action processed, which generated this result</summary>
    public ActionBase Action
    {
        get => _action ?? throw new InvalidOperationException($"{nameof(Action)} should be set by Start method.");
        private set => _action = value;
    }

    /// <summary>Error info description only when <see cref="ActionResultAnswer.State"/> is <see cref="ActionStateEnum.Error"/></summary>
    public string? ErrorInfo { get; set; }
    
    /// <summary>History event recorded for the outcome of the action, if any</summary>
    public HistoryEvent? HistoryEvent { get; set; }

    public void Start(ActionBase action, WorkItem item)
    {
        // Clears any error left from an earlier run when the same answer object is started again.
        ErrorInfo = null;
        Action = action;
        WorkItem = item;
        State = ActionStateEnum.Running;
        StartTime = DateTime.UtcNow;
        // Start duration mechanism
        _stopwatch = Stopwatch.StartNew();
    }

    public void Stop(ActionStateEnum state, string? errorInfo)
    {
        // With no running stopwatch, because Start was never called or the answer was already
        // stopped, Duration keeps its old value, but state and error info are still overwritten.
        if (_stopwatch != null)
        {
            _stopwatch.Stop();
            Duration = _stopwatch.Elapsed;
            _stopwatch = null;
        }
        State = state;
        ErrorInfo = errorInfo;
    }

    public void StopError(DataContext context, HistoryEvent? historyEvent)
    {
        if (_stopwatch != null)
        {
            _stopwatch.Stop();
            Duration = _stopwatch.Elapsed;
            _stopwatch = null;
        }
        State = ActionStateEnum.Error;
        HistoryEvent = historyEvent;
        // The error text comes from the history event's title in the given context, with a fixed
        // fallback when no event is passed.
        ErrorInfo = historyEvent?.GetTitle(context) ?? "Unknow error";
    }

    public override string ToString()
    {
        // Each state picks its own format string and gets Duration in seconds; Error and Fatal
        // also get ErrorInfo. For example, Complete after 1.5 s formats the Complete string with
        // 1.5, and any unlisted state falls to the Unimplemented string with the state's name.
        return State switch
        {
            ActionStateEnum.Unknown => GlobalStrings.ActionResultAnswer_State_Unknown,
            ActionStateEnum.Running => GlobalStrings.ActionResultAnswer_State_Running,
            ActionStateEnum.Complete_NoChanges => string.Format(
                GlobalStrings.ActionResultAnswer_State_Complete_NoChanges,
                Duration.TotalSeconds),
            ActionStateEnum.Complete => string.Format(GlobalStrings.ActionResultAnswer_State_Complete, Duration.TotalSeconds),
            ActionStateEnum.Error => string.Format(GlobalStrings.ActionResultAnswer_State_Error, Duration.TotalSeconds, ErrorInfo),
            ActionStateEnum.PostponeRequested => string.Format(GlobalStrings.ActionResultAnswer_State_PostponeRequested,
                Duration.TotalSeconds),
            ActionStateEnum.Complete_EndChain => string.Format(GlobalStrings.ActionResultAnswer_State_Complete_EndChain,
                Duration.TotalSeconds),
            ActionStateEnum.Fatal => string.Format(GlobalStrings.ActionResultAnswer_State_Fatal, Duration.TotalSeconds, ErrorInfo),
            _ => string.Format(GlobalStrings.ActionResultAnswer_State_Unimplemented, State.ToString())
        };
    }
}
