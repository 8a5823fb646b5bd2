/*
 * Runs an action against a work item. DoActionAsync builds a result object of the type given to
 * the constructor, starts it, and hands it to the subclass's OnDoActionAsync, whose returned state
 * stops the result. Exceptions from that call are mapped to a final state: fatal ones mark the
 * item fatal, postpone and cancellation-like ones postpone the item, and the rest become Error
 * with a history record. The action's DryRun flag and the context's dry-run mode are widened for
 * the run and restored in finally, and the finished result is kept as the last result.
 */
using Npgsql;
using System.Reflection;

namespace EVDEFEN.Processor.Actions;

public abstract class ActionBase
{
    public delegate void Before(ActionBase caller);

    public delegate void After(ActionBase caller, ActionStateEnum state, ActionResultAnswer data);

    /// <summary>
    /// Concrete result type built for each run by NewActionResultData; it needs a public
    /// parameterless constructor and must derive from ActionResultAnswer, or every run throws.
    /// </summary>
    private Type _actionResultAnswerType;

    /// <summary>
    /// Explicit title; while it is null, Title reads DefaultTitle, so a subclass default can still
    /// change until a title is set or BuildTitle copies it in.
    /// </summary>
    private string _title;
    protected ActionResultAnswer _lastResult;
    protected WaitHandle _stopHandle;

    protected ActionBase(Type actionResultAnswerType)
    {
        _actionResultAnswerType = actionResultAnswerType;
        // A new instance gets a fresh Id; the public setter lets a stored value replace it.
        Id = Guid.NewGuid();
        // Tagging logs with the runtime type's full name lets entries from each subclass be told
        // apart, though the logger lives in the base.
        Logger = Log.ForContext("SourceContext", GetType().FullName);
    }

    [DataMember]
    public Guid Id { get; set; }

    protected readonly ILogger Logger;

    [DataMember(Name = "title")]
    [Similar]
    public string Title
    {
        get => _title ?? DefaultTitle;
        set => _title = value;
    }

    protected abstract string DefaultTitle { get; }

    public virtual void BuildTitle()
    {
        _title = DefaultTitle;
    }

    public virtual bool IsFinalAction => false;
    
    [DataMember(Name = "hasProperties")]
    public abstract bool HasProperties { get; }

    public bool DryRun { get; set; }

    [Obsolete("Implement async method DoActionAsync")]
    public ActionResultAnswer DoAction(WorkItem item, DataContext context, WaitHandle stopHandle = null)
    {
        // Blocks the caller on the async path with CancellationToken.None, so this run can't be
        // cancelled from here.
        return AsyncHelpers.RunSync(() => DoActionAsync(item, context, CancellationToken.None));
    }
    
    public async Task<ActionResultAnswer> DoActionAsync(WorkItem item, DataContext context, CancellationToken ct)
    {
        // The item's dry-run flag applies to this run only; the action's own value is restored
        // when the run ends.
        var ownDryRun = DryRun;
        // Example: action false and item true gives true for this run; an action that is already
        // true stays true whatever the item says.
        DryRun |= item.DryRun;
        var result = NewActionResultData();
        result.Start(this, item);
        _stopHandle = null;
        // Remembers whether the context was already in dry-run mode, so finally only turns off a
        // mode this call turned on and a caller's own setting survives.
        var hadDryRunToken = context.IsDryRun;
        if (!hadDryRunToken && DryRun)
            context.SetDryRun(true);
        
        try
        {
            var state = await OnDoActionAsync(result, context, ct).ConfigureAwait(false);
            result.Stop(state, result.ErrorInfo);
        }
        catch (FatalFunctionCallException ffcEx)
        {
            Logger.Error(ffcEx, "DoActionAsync({Title}):FatalFunctionCallException", Title);
            result.Stop(ActionStateEnum.Fatal, ffcEx.FullMessage());
            result.State = ActionStateEnum.Fatal;
            // Reuses a history event the action already put on the result (StopError does this)
            // and records a new fatal event only when there is none.
            var historyEvent = result.HistoryEvent ?? History.Actions.HistoryItemActionFatal.Record(context, this, ffcEx.FullMessage());
            await item.FatalAsync(context, Title, ffcEx.Message, historyEvent).ConfigureAwait(false);
        }
        catch (PostponeNeededException pex)
        {
            Logger.Debug(pex, "DoActionAsync({Title}):PostponeNeededException", Title);
            result.Stop(ActionStateEnum.PostponeRequested, pex.Reason);
            await item.PostponeAsync(context, pex).ConfigureAwait(false);
            result.State = ActionStateEnum.PostponeRequested;
        }
        catch (AggregateException ae)
        {
            // Only the presence of a cancellation among the inner exceptions matters; the first
            // one found supplies the message.
            if (ae.InnerExceptions.Any(x => x is OperationCanceledException))
            {
                var ex = ae.InnerExceptions.First(x => x is OperationCanceledException);
                Logger.Debug("DoActionAsync({Title}):OperationCanceledException", Title);
                result.Stop(ActionStateEnum.PostponeRequested, ex.FullMessage());
                var historyEvent = result.HistoryEvent ?? History.Actions.HistoryItemActionCancelled.Record(context, this);
                // Cancellation becomes a retry: an item cancelled at time T asks to run again from
                // T plus 10 seconds.
                await item.PostponeAsync(context, historyEvent,
                    new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), TimeSpan.MaxValue)).ConfigureAwait(false);
                result.State = ActionStateEnum.PostponeRequested;
            }
            else
            {
                Logger.Error(ae, "DoActionAsync({Title}):AggregateException", Title);
                result.Stop(ActionStateEnum.Error, ae.FullMessage());
                result.State = ActionStateEnum.Error;
                History.Actions.HistoryItemActionError.Record(context, this, ae.FullMessage());
            }
        }
        catch (OperationCanceledException exCan)
        {
            Logger.Debug(exCan, "DoActionAsync({Title}):OperationCanceledException", Title);
            result.Stop(ActionStateEnum.PostponeRequested, exCan.FullMessage());
            var historyEvent = result.HistoryEvent ?? History.Actions.HistoryItemActionCancelled.Record(context, this);
            await item.PostponeAsync(context, historyEvent,
                new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), TimeSpan.MaxValue)).ConfigureAwait(false);
            result.State = ActionStateEnum.PostponeRequested;
        }
        catch (BreakProcessingException e)
        {
            Logger.Debug(e, "DoActionAsync({Title}):BreakProcessingException", Title);
            result.Stop(ActionStateEnum.PostponeRequested, e.FullMessage());
            var historyEvent = result.HistoryEvent ?? History.Actions.HistoryItemActionError.Record(context, this, e.FullMessage());
            // Unlike cancellation, a break records an error history event and passes
            // GDSCommonSettings.DefaultPostponeDelayMax instead of TimeSpan.MaxValue.
            await item.PostponeAsync(context, historyEvent,
                new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), GDSCommonSettings.DefaultPostponeDelayMax)).ConfigureAwait(false);
            result.State = ActionStateEnum.PostponeRequested;
        }
        catch (PostgresException pgEx)
        {
            // This one SQL state is handled as a postpone with a 10-second wait; every other
            // database error ends the run as Error.
            if (pgEx.SqlState == "57014")
            {
                Logger.Debug(pgEx, "DoActionAsync({Title}):PostgresException", Title);
                result.Stop(ActionStateEnum.PostponeRequested, pgEx.FullMessage());
                var historyEvent = result.HistoryEvent ?? History.Actions.HistoryItemActionError.Record(context, this, pgEx.FullMessage());
                await item.PostponeAsync(context, historyEvent,
                    new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), TimeSpan.MaxValue)).ConfigureAwait(false);
                result.State = ActionStateEnum.PostponeRequested;
            }     
            else
            {
                Logger.Error(pgEx, "DoActionAsync({Title}):PostgresException", Title);
                result.Stop(ActionStateEnum.Error, pgEx.FullMessage());
                result.State = ActionStateEnum.Error;
                History.Actions.HistoryItemActionError.Record(context, this, pgEx.FullMessage());
            }
        }
        catch (ApplicationException gdsEx)
        {
            // A database error wrapped one level deep in an ApplicationException gets the same SQL
            // state test; deeper nesting falls to the Error branch.
            var pgEx = gdsEx.InnerException as PostgresException;

            if (pgEx != null && pgEx.SqlState == "57014")
            {
                Logger.Debug(gdsEx, "DoActionAsync({Title}):PostgresException", Title);
                result.Stop(ActionStateEnum.PostponeRequested, gdsEx.FullMessage());
                var historyEvent = result.HistoryEvent ?? History.Actions.HistoryItemActionError.Record(context, this, gdsEx.FullMessage());
                await item.PostponeAsync(context, historyEvent,
                    new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(10), TimeSpan.MaxValue)).ConfigureAwait(false);
                result.State = ActionStateEnum.PostponeRequested;
            }
            else
            {
                Logger.Error(gdsEx, "DoActionAsync({Title}):ApplicationException", Title);
                result.Stop(ActionStateEnum.Error, gdsEx.FullMessage());
                result.State = ActionStateEnum.Error;
                History.Actions.HistoryItemActionError.Record(context, this, gdsEx.FullMessage());
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex, "DoAction({Title}):Exception", Title);
            result.Stop(ActionStateEnum.Error, ex.FullMessage());
            result.State = ActionStateEnum.Error;
            History.HistoryEvent historyEvent = result.HistoryEvent ?? History.Actions.HistoryItemActionError.Record(context, this, ex.FullMessage());
        }
        finally
        {
            // Undoes only a dry-run mode this call switched on, then restores the action's own
            // flag so the item's flag does not carry over into later runs.
            if (!hadDryRunToken && DryRun)
                context.SetDryRun(false);
            DryRun = ownDryRun;
        }
        
        // Reached only when nothing escapes a catch block; if PostponeAsync or FatalAsync throws,
        // _lastResult keeps its earlier value.
        _lastResult = result;
        return result;
    }

    /// <summary>
    /// Subclasses do the work here and return the final state. Throwing instead routes through the
    /// catch blocks above, and a history event set on result beforehand is reused there.
    /// </summary>
    public abstract Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct);

    private ActionResultAnswer NewActionResultData()
    {
        // Both a missing constructor and an instance that isn't an ActionResultAnswer end in the
        // InvalidOperationException.
        ConstructorInfo ctor = _actionResultAnswerType.GetConstructor(System.Type.EmptyTypes);
        return ctor?.Invoke(null) as ActionResultAnswer ?? throw new InvalidOperationException(_actionResultAnswerType.Name + " type should has default constructor.");
    }
}
