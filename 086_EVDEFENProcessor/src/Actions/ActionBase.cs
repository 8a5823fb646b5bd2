namespace EVDEFEN.Processor.Actions;

using System.Diagnostics;
using System.Reflection;
using System.Runtime.Serialization;
using Conditions;
using DataFabric;
using BrivoLio.Settings;
using History.Actions;
using BelbeRix;
using BelbeRix.Similar;
using Npgsql;
using Serilog;
using WF;

/// <summary>Serves as a base for all actions</summary>
/// <remarks>Derived classes need to provide <see cref="OnDoActionAsync(ActionResultAnswer,BrivoLio.DataContext,System.Threading.CancellationToken)"/> method implementation as well as some properties</remarks>
public abstract class ActionBase
{
    /// <summary>
    /// Type created for every run by NewActionResultData; it needs a public parameterless
    /// constructor and must derive from ActionResultAnswer.
    /// </summary>
    private readonly Type _actionResultAnswerType;
    private string? _title;

    /// <summary>Performs custom behavior when attaching <see cref="ActionBase"/> into <see cref="WorkItem.Actions"/></summary>
    /// <remarks>Currently used only by <see cref="VariableCondition"/> conditions to set/reset condition check result.</remarks>
    /// <param name="caller">Action being attached to work item</param>
    public delegate void Before(ActionBase caller);

    /// <summary>Performs custom post-processing of the action.</summary>
    /// <param name="caller">Action doing the work.</param>
    /// <param name="state">Resulting state of the action.</param>
    /// <param name="data">Attached data describing action result.</param>
    public delegate void After(ActionBase caller, ActionStateEnum state, ActionResultAnswer data);

    /// <summary>Provide 'Title' of the action when no explicit title was set.</summary>
    /// <returns>Implementation should return some default title</returns>
    protected abstract string DefaultTitle { get; }

    /// <summary>Serialized action can contain properties which can be run-time customized by some front-end</summary>
    [DataMember(Name="hasProperties")]
    public abstract bool HasProperties { get; }
    
    /// <summary>Holds last action answer</summary>
    protected ActionResultAnswer? _lastResult;
    
    /// <summary>Some actions will want react to request to stop during its execution on request</summary>
    protected WaitHandle? _stopHandle;
    
    /// <summary>Serilog logger with the source context set to the actual action type</summary>
    protected readonly ILogger Logger;

    /// <param name="actionResultAnswerType">Help ctor to build initial <see cref="ActionResultAnswer" /> derived type</param>
    protected ActionBase(Type actionResultAnswerType)
    {
        // No check is made here; a type without a public parameterless constructor fails only when
        // DoActionAsync first runs.
        _actionResultAnswerType = actionResultAnswerType;
        // Each new instance gets a fresh Id; the public setter lets a stored Id replace it.
        Id = Guid.NewGuid();
        // SourceContext is the runtime derived type, so log entries name the concrete action
        // rather than ActionBase.
        Logger = Serilog.Log.ForContext("SourceContext", GetType().FullName);
    }

    /// <summary>Unique identification of this action in context of parent processor rule.</summary>
    [DataMember]
    public Guid Id { get; set; }

    /// <summary>Human readable title of the action.</summary>
    [DataMember(Name = "title")]
    [Similar]
    public string Title
    {
        // While no title is set, or after null is assigned, the title follows DefaultTitle.
        get => _title ?? DefaultTitle;
        set => _title = value;
    }

    /// <summary>Makes appropriate title according to additional action properties</summary>
    /// <remarks>If derived classes need to use default title as a base, they need to set <see cref="_title"/> property directly</remarks>
    public virtual void BuildTitle()
    {
        // Default title;
        _title = DefaultTitle;
    }

    /// <summary>Defines that after successful execute of this action doesn't need to lead to a next state, so no next action needs to be executed for related scheme instance.</summary>
    public virtual bool IsFinalAction => false;

    /// <summary>Perform and returns resulting state along with attached result specific data asynchronously.</summary>
    /// <remarks>Provides some default exceptions handling so actual action implementations can just throw exception in case of errors.</remarks>
    /// <param name="result">Preset result object, which implementation should fill according to actual state</param>
    /// <param name="context">Current context to work with</param>
    /// <returns>Resulting action state with appropriate result object</returns>
    public abstract Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct);

    public bool DryRun { get; set; }

    /// <summary>Perform and returns resulting state along with attached result specific data.</summary>
    /// <param name="item">Owning item, which this action is doing something for</param>
    /// <param name="context">Current context to work with</param>
    /// <returns>Resulting action state with appropriate result object</returns>
    /// <exception cref="InvalidOperationException">When cannot construct <see cref="ActionResultAnswer" /> derived type by parameter-less constructor.</exception>
    [Obsolete("Implement async method DoActionAsync")]
    public ActionResultAnswer DoAction(WorkItem item, DataContext context, WaitHandle? stopHandle = null)
    {
        // Blocks the calling thread until the async run finishes; stopHandle is not passed on.
        return AsyncHelpers.RunSync(() => DoActionAsync(item, context, CancellationToken.None));
    }

    public async Task<ActionResultAnswer> DoActionAsync(WorkItem item, DataContext context, CancellationToken ct)
    {
        // Compound OR turns dry-run on for this call when the item asks for it; the previous
        // value is restored when the call ends.
        bool wasDryRun = DryRun;
        DryRun |= item.DryRun;
        // Created before the try block, so a missing constructor throws to the caller instead of
        // being turned into an Error result.
        ActionResultAnswer result = NewActionResultData();
        // This will set state to running
        result.Start(this, item);
        // Start must come before OnDoActionAsync because implementations read result.WorkItem,
        // which throws until Start has set it.
        _stopHandle = null;
        // Remembers whether the context was already in dry-run, so the finally block only clears
        // what this call set.
        bool hadDryRunToken = context.IsDryRun;
        if (!hadDryRunToken && DryRun)
            context.SetDryRun(true);
        try
            {
                // Each outcome below postpones, errors or goes fatal; C# requires the specific
                // catches to come before the final Exception catch.
                ActionStateEnum state = await OnDoActionAsync(result, context, ct).ConfigureAwait(false);
                result.Stop(state, result.ErrorInfo);
            }
            catch (FatalFunctionCallException ex)
            {
                Logger.Error(ex, "DoActionAsync({Title}):FatalFunctionCallException", Title);
                result.Stop(ActionStateEnum.Fatal, ex.FullMessage());
                result.State = ActionStateEnum.Fatal;
                // ??= keeps a history event the action already recorded, and only records a fatal
                // event when none exists.
                result.HistoryEvent ??= await HistoryItemActionFatal.RecordAsync(context, this, ex.FullMessage(), ct);
                await item.FatalAsync(context, Title, ex.Message, result.HistoryEvent).ConfigureAwait(false);
            }
            catch (PostponeNeededException pex)
            {
                Logger.Debug(pex, "DoActionAsync({Title}):PostponeNeededException", Title);
                result.Stop(ActionStateEnum.PostponeRequested, pex.Reason);
                // The exception carries its own postpone data; the other postpone branches build
                // theirs here with a retry 10 seconds after the catch runs.
                await item.PostponeAsync(context, pex).ConfigureAwait(false);
                result.State = ActionStateEnum.PostponeRequested;
            }
            catch (AggregateException ae)
            {
                // Cancellation wrapped in an AggregateException is handled like a direct
                // OperationCanceledException: postpone, not error.
                if (ae.InnerExceptions.Any(x => x is OperationCanceledException))
                {
                    Exception ex = ae.InnerExceptions.First(x => x is OperationCanceledException);
                    Logger.Debug("DoActionAsync({Title}):OperationCanceledException", Title);
                    result.Stop(ActionStateEnum.PostponeRequested, ex.FullMessage());
                    result.HistoryEvent ??= await HistoryItemActionCancelled.RecordAsync(context, this, ct);
                    await item.PostponeAsync(context, result.HistoryEvent, new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), TimeSpan.MaxValue), null).ConfigureAwait(false);
                    result.State = ActionStateEnum.PostponeRequested;
                }
                else
                {
                    Logger.Error(ae, "DoActionAsync({Title}):AggregateException", Title);
                    result.Stop(ActionStateEnum.Error, ae.FullMessage());
                    result.State = ActionStateEnum.Error;
                    await HistoryItemActionError.RecordAsync(context, this, ae.FullMessage(), ct);
                }
            }
            catch (OperationCanceledException ex)
            {
                Logger.Debug(ex, "DoActionAsync({Title}):OperationCanceledException", Title);
                result.Stop(ActionStateEnum.PostponeRequested, ex.FullMessage());
                result.HistoryEvent ??= await HistoryItemActionCancelled.RecordAsync(context, this, ct);
                await item.PostponeAsync(context, result.HistoryEvent, new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), TimeSpan.MaxValue), null).ConfigureAwait(false);
                result.State = ActionStateEnum.PostponeRequested;
            }
            catch (BreakProcessingException ex)
            {
                Logger.Debug(ex, "DoActionAsync({Title}):BreakProcessingException", Title);
                result.Stop(ActionStateEnum.PostponeRequested, ex.FullMessage());
                result.HistoryEvent ??= await HistoryItemActionError.RecordAsync(context, this, ex.FullMessage(), ct);
                // Unlike the other postpone branches, this one passes
                // GDSCommonSettings.DefaultPostponeDelayMax instead of TimeSpan.MaxValue.
                await item.PostponeAsync(context, result.HistoryEvent, new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), GDSCommonSettings.DefaultPostponeDelayMax), null).ConfigureAwait(false);
                result.State = ActionStateEnum.PostponeRequested;
            }
            catch (PostgresException ex)
            {
                // This SqlState is treated as retryable and postpones the item; any other Postgres
                // error ends as Error.
                if (ex.SqlState == "57014")
                {
                    Logger.Debug(ex, "DoActionAsync({Title}):PostgresException", Title);
                    result.Stop(ActionStateEnum.PostponeRequested, ex.FullMessage());
                    result.HistoryEvent ??= await HistoryItemActionError.RecordAsync(context, this, ex.FullMessage(), ct);
                    await item.PostponeAsync(context, result.HistoryEvent, new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), TimeSpan.MaxValue), null).ConfigureAwait(false);
                    result.State = ActionStateEnum.PostponeRequested;
                }
                else
                {
                    Logger.Error(ex, "DoActionAsync({Title}):PostgresException", Title);
                    result.Stop(ActionStateEnum.Error, ex.FullMessage());
                    result.State = ActionStateEnum.Error;
                    result.HistoryEvent ??= await HistoryItemActionError.RecordAsync(context, this, ex.FullMessage(), ct);
                }
            }
            catch (ApplicationException ex)
            {
                Exception? innerException = ex.InnerException;
                // Same retryable SqlState, but wrapped inside an ApplicationException.
                if (innerException is PostgresException postgresEx && postgresEx.SqlState == "57014")
                {
                    Logger.Debug(ex, "DoActionAsync({Title}):PostgresException", Title);
                    result.Stop(ActionStateEnum.PostponeRequested, ex.FullMessage());
                    result.HistoryEvent ??= await HistoryItemActionError.RecordAsync(context, this, ex.FullMessage(), ct);
                    await item.PostponeAsync(context, result.HistoryEvent, new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), TimeSpan.MaxValue), null).ConfigureAwait(false);
                    result.State = ActionStateEnum.PostponeRequested;
                }
                else
                {
                    Logger.Error(ex, "DoActionAsync({Title}):ApplicationException", Title);
                    result.Stop(ActionStateEnum.Error, ex.FullMessage());
                    result.State = ActionStateEnum.Error;
                    result.HistoryEvent ??= await HistoryItemActionError.RecordAsync(context, this, ex.FullMessage(), ct);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "DoAction({Title}):Exception", Title);
                result.Stop(ActionStateEnum.Error, ex.FullMessage());
                result.State = ActionStateEnum.Error;
                result.HistoryEvent ??= await HistoryItemActionError.RecordAsync(context, this, ex.FullMessage(), ct);
            }
            finally
            {
                // Restores the context only if this call switched dry-run on, so an outer caller's
                // dry-run setting survives.
                if (!hadDryRunToken && DryRun)
                    context.SetDryRun(false);
                DryRun = wasDryRun;
            }

        // Kept for derived actions, which can read the latest answer through _lastResult.
        _lastResult = result;
        return result;
    }

    private ActionResultAnswer NewActionResultData()
    {
        // Create instance of ActionResultAnswer derived type
        ConstructorInfo? ctor = _actionResultAnswerType.GetConstructor([]);
        // A null constructor or a constructed object that is not an ActionResultAnswer both end in
        // the same InvalidOperationException.
        return ctor?.Invoke(null) as ActionResultAnswer
            ?? throw new InvalidOperationException($"{_actionResultAnswerType.Name} type should has default constructor.");
    }
}
