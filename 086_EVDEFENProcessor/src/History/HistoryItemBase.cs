/*
 * Records history events and turns them back into readable text, HTML, short errors and
 * signatures. Each subclass carries an item number and class and overrides the Show and On hooks
 * to describe a stored HistoryEvent. The static Record, FastRecord and Event helpers first choose
 * a HistorySession. If that session has Index 0 they save it, then build and save the event and
 * tell the session it was added. Record and Event also look up the stored event's Index;
 * FastRecord skips this and returns nothing. GetData converts an event's stored data, which may be
 * a JToken, back into a typed object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Mail.System;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using WebLogBase;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Base for every kind of history item; Number and EventClass are fixed at construction and used by
/// the default signature and by the recording helpers' callers.
/// </summary>
public abstract class HistoryItemBase
{
    /// <summary>
    /// Age limit in seconds for an event session in Event: a session with IsEvent that started 30
    /// seconds ago gives 30 &gt; 25, so a new session is created.
    /// </summary>
    public const int MaxEventSessionLife = 25;

    /// <summary>
    /// The class of an ordinary informational history item that names no class of its own.
    /// </summary>
    public const WorkHistoryItemClassEnum DefaultItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// Fallback indicator for GetSpecialIndicator, used whenever OnGetSpecialIndicator returns
    /// null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SpecialIndicatorEnum _specialIndicator;

    protected HistoryItemBase(int number, WorkHistoryItemClassEnum eventClass,
        SpecialIndicatorEnum specialIndicator = SpecialIndicatorEnum.None)
    {
        _specialIndicator = specialIndicator;
        Number = number;
        EventClass = eventClass;
    }

    public int Number { get; }

    public WorkHistoryItemClassEnum EventClass { get; }

    public SpecialIndicatorEnum GetSpecialIndicator(HistoryEvent historyEvent)
    {
        // A non-null value from the per-event hook wins; otherwise the indicator given to the
        // constructor is used.
        return OnGetSpecialIndicator(historyEvent) ?? _specialIndicator;
    }

    /// <summary>
    /// Subclasses override this to pick an indicator from the event itself; null means "use the
    /// constructor default".
    /// </summary>
    protected virtual SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
    {
        return null;
    }

    public abstract string ShowTitle(DataContext context, HistoryEvent historyEvent);

    public virtual string ShowHtmlTitle(DataContext context, HistoryEvent historyEvent)
    {
        string text = ShowTitle(context, historyEvent);
        // A null, empty or whitespace-only title gives null rather than an empty HTML fragment.
        return string.IsNullOrWhiteSpace(text) ? null : SystemEmail.PreformattedToHtml(text);
    }

    public virtual string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        return null;
    }

    public virtual string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        string details = ShowDetails(context, historyEvent);
        // Details are wrapped in a monospace span with white-space: pre so line breaks and column
        // alignment of the plain text survive in HTML; blank details give null.
        return string.IsNullOrWhiteSpace(details)
            ? null
            : $"<span style=\"padding-top: 10pt;font-family: monospace;font-size:10pt;white-space: pre;\">{SystemEmail.PreformattedToHtml(details)}</span>";
    }

    public virtual string ShowPreformattedComments(DataContext context, HistoryEvent historyEvent)
    {
        return null;
    }

    public string GetShortError(DataContext context, HistoryEvent historyEvent)
    {
        // The null-conditional keeps a null from OnGetShortError as null; otherwise diacritics are
        // removed, periods and both quote characters are stripped, and Truncate is applied with a
        // limit of 40.
        return OnGetShortError(context, historyEvent)?.RemoveDiacritics().RemoveCharacters('.', '"', '\'').Truncate(40);
    }

    protected virtual string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        // By default the short error is the title, so a subclass that overrides only ShowTitle
        // still gets a short error.
        return ShowTitle(context, historyEvent);
    }

    public string GetErrorSignature(HistoryEvent historyEvent)
    {
        return OnGetErrorSignature(historyEvent);
    }

    protected virtual string OnGetErrorSignature(HistoryEvent historyEvent)
    {
        // Default signature is the item number with a hash, e.g. Number 12 gives "#12".
        return $"#{Number}";
    }

    /// <summary>
    /// Chooses the session like Record but does not read back the event's Index and returns
    /// nothing.
    /// </summary>
    protected static void FastRecord(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession, dynamic data)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;

        var workItem = context.GetObjects<WorkItem>(false);
        HistorySession session = context.HistorySession as HistorySession;
        // The work item's own session is used only when the context holds exactly one WorkItem and
        // its HistorySession is a HistorySession; with zero or several work items the context's
        // session is kept, which may be null.
        if (workItem.Length == 1 && workItem[0].HistorySession is HistorySession workItemSession)
        {
            session = workItemSession;
        }

        // dynamic particilly works
        Internal_FastRecord(context, eventNumber, eventClass, gdsSession, session, data);
    }

    /// <summary>
    /// Shorthand for callers that pass data and a token but no session descriptor; the null
    /// descriptor becomes the context's last one.
    /// </summary>
    protected static Task FastRecordAsync(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, object data, CancellationToken ct) =>
        FastRecordAsync(context, eventNumber, eventClass, null, data, ct);

    protected static Task FastRecordAsync(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession = null, dynamic data = null, CancellationToken ct = default)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;

        var workItem = context.GetObjects<WorkItem>(false);
        HistorySession session = context.HistorySession as HistorySession;
        if (workItem.Length == 1 && workItem[0].HistorySession is HistorySession workItemSession)
        {
            session = workItemSession;
        }

        // dynamic particilly works
        return InternalFastRecordAsync(context, eventNumber, eventClass, gdsSession, session, data, ct);
    }

    /// <summary>
    /// Uses the given work item's session and falls back to the context's session; instance is
    /// dereferenced, so it must not be null.
    /// </summary>
    protected static void FastRecord(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession, WorkItem instance, dynamic data)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;

        HistorySession session = instance.HistorySession as HistorySession ?? context.HistorySession as HistorySession;

        // dynamic particilly works
        Internal_FastRecord(context, eventNumber, eventClass, gdsSession, session, data);
    }

    protected static Task FastRecordAsync(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession, WorkItem instance, dynamic data, CancellationToken ct = default)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;

        HistorySession session = instance.HistorySession as HistorySession ?? context.HistorySession as HistorySession;

        return InternalFastRecordAsync(context, eventNumber, eventClass, gdsSession, session, data, ct);
    }

    /// <summary>
    /// Returns the created event even when no session was found; in that case the event was only
    /// logged, not saved.
    /// </summary>
    protected static HistoryEvent Record(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession, dynamic data)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;

        var workItem = context.GetObjects<WorkItem>(false);
        HistorySession session = context.HistorySession as HistorySession;
        if (workItem.Length == 1 && workItem[0].HistorySession is HistorySession workItemSession)
        {
            session = workItemSession;
        }

        var result = Internal_Record(context, eventNumber, eventClass, gdsSession, session, data); // dynamic particilly works

        return result;
    }

    /// <summary>
    /// Same as the other Record overload but takes the session from the given work item first, then
    /// from the context.
    /// </summary>
    protected static HistoryEvent Record(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession, WorkItem instance, dynamic data)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;

        HistorySession session = instance.HistorySession as HistorySession ?? context.HistorySession as HistorySession;

        var result = Internal_Record(context, eventNumber, eventClass, gdsSession, session, data); // dynamic particilly works

        return result;
    }

    /// <summary>
    /// Builds the event before checking the session, so callers always get an object back. The
    /// context id is passed only when it differs from the session's DataContextId; with a null
    /// session every non-null ContextId is passed.
    /// </summary>
    private static HistoryEvent Internal_Record(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession, HistorySession historySession, dynamic data)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;
        var evt = new HistoryEvent(historySession, eventNumber, eventClass, gdsSession, context.EntityId, context.ContextId != historySession?.DataContextId ? context.ContextId : null, data);

        if (historySession == null)
        {
            // Without a session nothing is stored; the call details and the data serialized as
            // JSON go to the log at Information level instead.
            Serilog.Log.ForContext<HistoryItemBase>().Information("No HistorySession for call HistoryItemBase::Record(instance) with:\n{EventClass} [{EventNumber}]\ngdssession: {GdsSessionId}/{GdsCallCounter}\ndata: {JsonData}",
                eventClass, eventNumber, gdsSession?.SessionId, gdsSession?.CallNumber, BelbeRix.JsonHelper.ObjectToJson(data, BelbeRix.JsonHelper.ShowSettings));
        }
        else
        {
            // Index 0 marks a session not yet stored, so it is saved here ahead of the event that
            // refers to it.
            if (historySession.Index == 0) historySession.Save(context, true);
            evt.Save(context, false); // no logging
            // The event's Index is looked up from the store before the session is told about the
            // event.
            ReadEventId(context, evt);
            historySession.AddedEvent(context, evt);
        }

        return evt;
    }

    /// <summary>
    /// Async twin of Internal_Record with the same order of steps; the token is passed to each
    /// save, the lookup and the session notification.
    /// </summary>
    private static async Task<HistoryEvent> InternalRecordAsync(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession, HistorySession historySession, dynamic data, CancellationToken ct)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;
        var evt = new HistoryEvent(historySession, eventNumber, eventClass, gdsSession, context.EntityId, context.ContextId != historySession?.DataContextId ? context.ContextId : null, data);

        if (historySession == null)
        {
            Serilog.Log.ForContext<HistoryItemBase>().Information("No HistorySession for call HistoryItemBase::Record(instance) with:\n{EventClass} [{EventNumber}]\ngdssession: {GdsSessionId}/{GdsCallCounter}\ndata: {JsonData}",
                eventClass, eventNumber, gdsSession?.SessionId, gdsSession?.CallNumber, BelbeRix.JsonHelper.ObjectToJson(data, BelbeRix.JsonHelper.ShowSettings));
        }
        else
        {
            if (historySession.Index == 0) await historySession.SaveAsync(context, true, ct);
            await evt.SaveAsync(context, false, ct);
            await ReadEventIdAsync(context, evt, ct);
            await historySession.AddedEventAsync(context, evt, ct);
        }

        return evt;
    }

    /// <summary>
    /// Unlike Internal_Record, the event is created only when a session exists and its Index is not
    /// looked up afterwards.
    /// </summary>
    private static void Internal_FastRecord(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession, HistorySession historySession, dynamic data)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;
        if (historySession == null)
        {
            Serilog.Log.ForContext<HistoryItemBase>().Information("No HistorySession for call HistoryItemBase::Record(instance) with:\n{EventClass} [{EventNumber}]\ngdssession: {GdsSessionId}/{GdsCallCounter}\ndata: {JsonData}",
                eventClass, eventNumber, gdsSession?.SessionId, gdsSession?.CallNumber, BelbeRix.JsonHelper.ObjectToJson(data, BelbeRix.JsonHelper.ShowSettings));
        }
        else
        {
            if (historySession.Index == 0) historySession.Save(context, true);
            var evt = new HistoryEvent(historySession, eventNumber, eventClass, gdsSession, context.EntityId, context.ContextId != historySession.DataContextId ? context.ContextId : null, data);
            evt.Save(context, false); // no logging
            historySession.AddedEvent(context, evt);
        }
    }

    /// <summary>
    /// Async twin of Internal_FastRecord; the token reaches both saves and the session
    /// notification.
    /// </summary>
    private static async Task InternalFastRecordAsync(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass,
        IExternalSessionDescriptor gdsSession, HistorySession historySession, dynamic data, CancellationToken ct = default)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;
        if (historySession == null)
        {
            Serilog.Log.ForContext<HistoryItemBase>()
                .Information(
                    "No HistorySession for call HistoryItemBase::Record(instance) with:\n{EventClass} [{EventNumber}]\ngdssession: {GdsSessionId}/{GdsCallCounter}\ndata: {JsonData}",
                    eventClass, eventNumber, gdsSession?.SessionId, gdsSession?.CallNumber,
                    BelbeRix.JsonHelper.ObjectToJson(data, BelbeRix.JsonHelper.ShowSettings));
        }
        else
        {
            if (historySession.Index == 0) await historySession.SaveAsync(context, true, ct);
            var evt = new HistoryEvent(historySession, eventNumber, eventClass, gdsSession, context.EntityId,
                context.ContextId != historySession.DataContextId ? context.ContextId : null, data);
            await evt.SaveAsync(context, false, ct);
            await historySession.AddedEventAsync(context, evt, ct);
        }
    }

    /// <summary>
    /// Finds the stored row by session index, number, class and exact event time, ordered by Id
    /// descending and limited to one. If two matching events were saved at the same time, the
    /// higher Id is taken.
    /// </summary>
    private static void ReadEventId(DataContext context, HistoryEvent evt)
    {
        var searchParameters = new List<BackendParameter>
        {
            new BackendParameter("HistorySession", evt.HistorySessionIndex, BackendParameterCompareEnum.EQ),
            new BackendParameter("EventNumber", evt.EventNumber, BackendParameterCompareEnum.EQ),
            new BackendParameter("EventClass", (byte)evt.EventClass, BackendParameterCompareEnum.EQ),
            new BackendParameter("EventTime", evt.EventTimeUtc, BackendParameterCompareEnum.EQ),
            new BackendParameter("Id", "DESC", BackendParameterCompareEnum.Order),
            new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
        };

        var id = ObjectFabric.SearchIds(typeof(HistoryEvent), searchParameters, context, false).FirstOrDefault();
        // When no row matches or the id does not parse as a long, Index is left as it was.
        if (long.TryParse(id, out var index))
            evt.Index = index;
    }

    /// <summary>
    /// Async twin of ReadEventId with the same search and the same handling of a missing or
    /// non-numeric id.
    /// </summary>
    private static async Task ReadEventIdAsync(DataContext context, HistoryEvent evt, CancellationToken ct)
    {
        var searchParameters = new List<BackendParameter>
        {
            new BackendParameter("HistorySession", evt.HistorySessionIndex, BackendParameterCompareEnum.EQ),
            new BackendParameter("EventNumber", evt.EventNumber, BackendParameterCompareEnum.EQ),
            new BackendParameter("EventClass", (byte)evt.EventClass, BackendParameterCompareEnum.EQ),
            new BackendParameter("EventTime", evt.EventTimeUtc, BackendParameterCompareEnum.EQ),
            new BackendParameter("Id", "DESC", BackendParameterCompareEnum.Order),
            new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
        };

        var id = (await ObjectFabric.SearchIdsAsync(typeof(HistoryEvent), searchParameters, context, false, ct)).FirstOrDefault();
        if (long.TryParse(id, out var index))
            evt.Index = index;
    }

    /// <summary>
    /// Records an event on the work item's session, creating a new event session when needed, and
    /// always saves the event and reads back its Index. The session is never null here.
    /// </summary>
    protected static HistoryEvent Event(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, WorkItem workItem,
        Type eventSourceType, string eventSourceId, string eventSourceName, IExternalSessionDescriptor gdsSession = null, dynamic data = null)
    {
        // A work item without a HistorySession gets a new event session built from the source
        // type, id and name, saved before the event.
        if (workItem.HistorySession is not HistorySession session)
        {
            session = HistorySession.CreateEventHistorySession(context, workItem, eventSourceType, eventSourceId, eventSourceName);
            session.Save(context, true);
        }
        else if (session.WorkItemId != workItem.GuidId || (session.IsEvent && DateTime.UtcNow.Subtract(session.StartUtc).TotalSeconds > MaxEventSessionLife))
        {
            // A new session is also started when the current one belongs to another work item, or
            // is an event session older than MaxEventSessionLife seconds; sessions without IsEvent
            // are never replaced for age.
            session = HistorySession.CreateEventHistorySession(context, workItem, eventSourceType, eventSourceId, eventSourceName);
            session.Save(context, true);
        }

        gdsSession ??= context.LastGdsSessionDescriptor;

        // The context id is passed only when it differs from the session's DataContextId,
        // otherwise null.
        var evt = new HistoryEvent(session, eventNumber, eventClass, gdsSession, context.EntityId, context.ContextId != session.DataContextId ? context.ContextId : null, data);

        evt.Save(context, false); // no logging
        ReadEventId(context, evt);

        session.AddedEvent(context, evt);

        return evt;
    }

    /// <summary>
    /// A null event or null data gives null. Data that is not a JToken is cast directly, which
    /// throws if it is not a TData.
    /// </summary>
    public static TData GetData<TData>(HistoryEvent historyEvent) where TData : class
    {
        if (historyEvent?.Data == null)
        {
            return null;
        }

        if (historyEvent.Data is not JToken)
        {
            return (TData)historyEvent.Data;
        }

        try
        {
            JsonSerializerSettings deserializationSettings = JsonHelper.CompactSerializerSettings;
            // JToken data is deserialized with the compact serializer settings; the as cast gives
            // null if the result is not a TData.
            return ((JToken)historyEvent.Data).ToObject(typeof(TData), JsonSerializer.Create(deserializationSettings)) as TData;
        }
        catch (JsonSerializationException ex)
        {
            // Only JsonSerializationException is caught: it is logged as Fatal with the event
            // Index and raw data, and null is returned; other exceptions propagate.
            Serilog.Log.ForContext<HistoryItemBase>().Fatal(ex, "Cannot deserialize historyEvent #{HistoryEventIndex}:\n{HistoryEventData}", historyEvent.Index, 
                historyEvent.Data?.ToString());
            return null;
        }
    }

    /// <summary>
    /// Returns an already completed task with false; subclasses that hold personal data override
    /// this and add to destroyed.
    /// </summary>
    public virtual Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, System.Collections.Generic.List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
    {
        // By default, do nothing (terminate destruction from further processing)
        return Task.FromResult(false);
    }

    /// <summary>
    /// Shorthand for callers that pass data and a token but no session descriptor.
    /// </summary>
    protected static Task<HistoryEvent> RecordAsync(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, object data, CancellationToken ct) =>
        RecordAsync(context, eventNumber, eventClass, null, data, ct);

    /// <summary>
    /// Chooses the session exactly as the synchronous Record does, then returns the task from
    /// InternalRecordAsync without awaiting it here.
    /// </summary>
    protected static Task<HistoryEvent> RecordAsync(DataContext context, int eventNumber, WorkHistoryItemClassEnum eventClass, IExternalSessionDescriptor gdsSession = null, dynamic data = null, CancellationToken ct = default)
    {
        gdsSession ??= context.LastGdsSessionDescriptor;

        var workItem = context.GetObjects<WorkItem>(false);
        HistorySession session = context.HistorySession as HistorySession;
        if (workItem.Length == 1 && workItem[0].HistorySession is HistorySession workItemSession)
        {
            session = workItemSession;
        }

        return InternalRecordAsync(context, eventNumber, eventClass, gdsSession, session, data, ct);
    }
}
