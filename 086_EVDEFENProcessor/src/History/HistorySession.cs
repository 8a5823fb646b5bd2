/*
 * Keeps one stored row per processing run of a work item, records the run's time span, the process
 * and host that ran it, and summary flags built up from the history events written during the run.
 * A run is opened by CreateHistorySession, which inserts the row and reads back its generated Id,
 * or by ContinueHistorySessionAsync, which reopens the newest row for the work item. While
 * `_inSession` is set, AddedEvent or AddedEventAsync folds each new event into the flags and moves
 * FinishUtc forward. Close or CloseAsync then records a close event and saves the row only when
 * the session has events. The read methods query events by session Index plus StartDate, and
 * GetRecords rebuilds the flags from what it finds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;
using WebLog.Archived;
using WebLogBase;


namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Stored row for one processing run; the key is StartDate plus the generated Id, so Index
    /// alone does not address a row.
    /// </summary>
    [DbBackendTable("HistorySession")]
    public sealed class HistorySession : PersistentObject, IHistorySession, IDataContextDisposable, IDisposable, IDataContextAsyncDisposable, IAsyncDisposable
    {
        /// <summary>
        /// True from creation or reopening until Close; Close does nothing while it is false, and
        /// GetRecords caches results only once it is false.
        /// </summary>
        volatile bool _inSession;
        /// <summary>
        /// The work item this session is attached to; AddedEvent passes Error events to it, and
        /// ReassignWorkItem may replace it only with an equal item.
        /// </summary>
        volatile IHistoryWorkItem _workItem;
        /// <summary>
        /// Tri-state cache for HasEvents: null means the database has not been asked yet, so a
        /// session loaded from storage checks for events on its first close.
        /// </summary>
        bool? _hasEvents;
        /// <summary>
        /// Events cached by GetRecords after the session is closed; never filled while `_inSession`
        /// is true.
        /// </summary>
        IHistoryEvent[] _historyEvents;

        /// <summary>
        /// Date part of the key; the table is range-partitioned by month on it. It is written
        /// through the StartUtc setter, so it stays in step with StartUtc.
        /// </summary>
        [DbBackendColumn("StartDate", Order = 1, DateTimeKindProcessing = DateTimeKindProcessingEnum.DateOnly, IsKey = true, IsNullable = false)]
        [DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.Month)]
        public DateOnly StartDate { get; set; }

        /// <summary>
        /// Database-generated id; CreateHistorySession reads it back after the insert, and a value
        /// of 0 or less makes HasEvents report no events.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 2)]
        [DbIndex("_id", 1)]
        public long Index { get; set; }

        [DataMember]
        [DbBackendColumn("WorkItem", Order = 3)]
        [DbIndex("_workitem_start", 1)]
        public Guid WorkItemId { get; set; }

        [DbBackendColumn("WorkItemType", MaxLength = 500, Order = 3)]
        string _workItemTypeName;

        /// <summary>
        /// Lazily resolved from the stored type name; when Type.GetType cannot resolve the name,
        /// the getter returns null and tries again on the next read.
        /// </summary>
        Type _workItemType;
        [DataMember]
        public Type WorkItemType
        {
            // Resolves from `_workItemTypeName` only on first read, then reuses the cached Type.
            get => _workItemType ?? (_workItemType = string.IsNullOrWhiteSpace(_workItemTypeName) ? null : Type.GetType(_workItemTypeName));
            // Keeps the stored column name in step with the Type, so a search by WorkItemType
            // matches what GetFullName produces.
            private set { _workItemType = value; _workItemTypeName = value?.GetFullName(); }
        }

        [DataMember]
        [DbBackendColumn("Start", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 5)]
        [DbIndex("_start", 1, false, false, null, null, "brin")]
        [DbIndex("_workitem_start", 2)]
        public DateTime StartUtc
        {
            get => _startUtc;
            // Every write to StartUtc also resets StartDate, which changes both the partition and
            // Id; set it before the row is first saved.
            set { _startUtc = value; StartDate = DateOnly.FromDateTime(_startUtc); }
        }

        [DataMember]
        [DbBackendColumn("Finish", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 6)]
        public DateTime FinishUtc { get; set; }

        [DataMember]
        [DbBackendColumn("ProcessorType", Order = 7, MaxLength = 500)]
        public string ProcessorTypeName { get; set; }

        Type _processorType;
        [DataMember]
        public Type ProcessorType
        {
            // Same lazy resolution as WorkItemType, reading from the stored ProcessorTypeName.
            get => _processorType ?? (_processorType = string.IsNullOrWhiteSpace(ProcessorTypeName) ? null : Type.GetType(ProcessorTypeName));
            private set { _processorType = value; ProcessorTypeName = value?.GetFullName(); }
        }

        [DataMember]
        [DbBackendColumn("ProcessorId", Order = 8, MaxLength = 120)]
        public string ProcessorId { get; set; }

        [DataMember]
        [DbBackendColumn("ProcessorName", Order = 9, MaxLength = 120)]
        public string ProcessorName { get; set; }

        /// <summary>
        /// Loads the Scheme this session ran under; returns null unless ProcessorType is exactly
        /// Scheme and ProcessorId is non-empty.
        /// </summary>
        public Scheme GetScheme(DataContext context)
        {
            if (ProcessorType != typeof(Scheme) || string.IsNullOrEmpty(ProcessorId))
                return null;
            try
            {
                // Load errors are logged as fatal and turned into null, so callers only have to
                // handle null.
                return ObjectFabric.GetObject<Scheme>(ProcessorId, context, false);
            }
            catch (Exception ex)
            {
                Logger.Fatal(ex, "Cannot get scheme {ProcessorId}", ProcessorId);
                return null;
            }
        }

        /// <summary>
        /// Async form of GetScheme with the same null rules; cancellation also yields null, without
        /// logging.
        /// </summary>
        public async Task<Scheme> GetSchemeAsync(DataContext context, CancellationToken ct)
        {
            if (ProcessorType != typeof(Scheme) || string.IsNullOrEmpty(ProcessorId))
                return null;
            try
            {
                return await ObjectFabric.GetObjectAsync<Scheme>(ProcessorId, context, false, ct: ct);
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            catch (Exception ex)
            {
                Logger.Fatal(ex, "Cannot get scheme {ProcessorId}", ProcessorId);
                return null;
            }
        }



        [DataMember]
        [DbBackendColumn("DataContext", MaxLength = 250, Order = 10)]
        public string DataContextId { get; set; }

        [DataMember]
        [DbBackendColumn("ProcessId", Order = 15)]
        public int ProcessId { get; set; }

        /// <summary>
        /// Column is not nullable, so an empty string stands in until the creating constructor sets
        /// the machine name.
        /// </summary>
        [DataMember]
        [DbBackendColumn("HostName", IsNullable = false, Order = 16)]
        public string HostName { get; set; } = "";

        [DataMember]
        [DbBackendColumn("AppName", IsNullable = false, Order = 17)]
        public string ApplicationName { get; set; } = "";

        /// <summary>
        /// Lowest EventClass seen so far; lower enum values rank as more important. Null until the
        /// first event or until BuildIndicators runs.
        /// </summary>
        [DataMember]
        [DbBackendColumn("MinItemClass", IsNullable = true, ConvertTo = typeof(string), MaxLength = 20, Order = 17)]
        [DbIndex("_minitemclass", 1)]
        public WorkHistoryItemClassEnum? MostImportantEventClass { get; set; }

        /// <summary>
        /// Nullable backing column; the public HasCostReduce property reads a null as false. The
        /// other bool? columns below follow the same pattern.
        /// </summary>
        [DbBackendColumn("HasCostReduce", IsNullable = true, Order = 20)]
        bool? _hasCostReduce;
        [DataMember]
        public bool HasCostReduce { get => _hasCostReduce ?? false; set => _hasCostReduce = value; }

        [DbBackendColumn("HasIssuedTicket", IsNullable = true, Order = 21)]
        bool? _hasIssuedTicket;
        [DataMember]
        public bool HasIssuedTicket { get => _hasIssuedTicket ?? false; set => _hasIssuedTicket = value; }

        [DbBackendColumn("IsNewTicketDetected", IsNullable = true, Order = 21)]
        bool? _isNewTicketDetected;
        [DataMember]
        public bool IsNewTicketDetected { get => _isNewTicketDetected ?? false; set => _isNewTicketDetected = value; }

        [DbBackendColumn("HasVoid", IsNullable = true, Order = 22)]
        bool? _hasVoid;

        [DbBackendColumn("HasEmail", IsNullable = true, Order = 23)]
        bool? _hasEmail;

        [DataMember]
        [DbBackendColumn("HasHxRecovery", IsNullable = true, Order = 24)]
        public bool? HasHxRecovery { get; set; }

        [DataMember]
        [DbBackendColumn("HasHttpCalls", IsNullable = true, Order = 25)]
        public bool? HasHttpCalls { get; set; }

        /// <summary>
        /// Set only by CreateEventHistorySession; when null, IsEvent falls back to comparing start
        /// and finish times.
        /// </summary>
        [DbBackendColumn("EventSession", IsNullable = true, Order = 31)]
        bool? _isEventSession;

        [DataMember]
        [DbBackendColumn("LastError", Order = 35)]
        public string LastError { get; set; }

        [DataMember]
        [DbBackendColumn("ProcessingId", Order = 36)]
        [DbIndex("_processingid", 1)]
        public Guid? ProcessingId { get; set; }

        [DataMember]
        [DbBackendColumn("ProcessingResult", Order = 37, ConvertTo = typeof(int))]
        public ProcessingResultEnum? ProcessingResult { get; set; }


        /// <summary>
        /// Not persisted; maps each external session id to the call number last seen on it, and is
        /// rebuilt from the descriptor whenever a session is created or continued.
        /// </summary>
        readonly Dictionary<string, int> _lastGdsSessionCallCounter = new Dictionary<string, int>();

        /// <summary>
        /// Returns 0 both for a descriptor without a SessionId and for a session id never stored.
        /// </summary>
        public int? GetLastGdsSessionCallCounter(IExternalSessionDescriptor gdsSession)
        {
            if (gdsSession?.SessionId == null)
                return 0;

            if (_lastGdsSessionCallCounter.TryGetValue(gdsSession.SessionId, out int callCounter))
                return callCounter;

            return 0;
        }

        /// <summary>
        /// Stores the descriptor's current CallNumber under its SessionId, overwriting any earlier
        /// value; descriptors without a SessionId are ignored.
        /// </summary>
        public void SetLastGdsSessionCallCounter(IExternalSessionDescriptor gdsSession)
        {
            if (gdsSession?.SessionId == null)
                return;

            _lastGdsSessionCallCounter[gdsSession.SessionId] = gdsSession.CallNumber;
        }

        [DataMember]
        public bool HasVoid { get => _hasVoid ?? false; set => _hasVoid = value; }
        [DataMember]
        public bool HasEmail { get => _hasEmail ?? false; set => _hasEmail = value; }

        DateTime _startUtc;

        /// <summary>
        /// Swaps in a new instance of the same work item; it throws unless a work item is already
        /// attached and the new one has the same GuidId and ItemType.
        /// </summary>
        public void ReassignWorkItem(object item)
        {
            if (_workItem == null || !(item is IHistoryWorkItem gws) || WorkItemId != gws.GuidId || WorkItemType != gws.ItemType)
                throw new ApplicationException("Reassign is possible to same instance only. Check program code.");
            _workItem = gws;
        }

        /// <summary>
        /// Builds the public Id as Index, a dash, and StartDate in yyMMdd; for example Index 42
        /// gives "42-" followed by six date digits.
        /// </summary>
        public static string MakeId(long historySessionIndex, DateOnly sessionStartDate)
        {
            return $"{historySessionIndex}-{sessionStartDate:yyMMdd}";
        }

        [DataMember]
        public override string Id
        {
            get => MakeId(Index, StartDate);
            protected set
            {
                // Parses the form produced by MakeId; a non-numeric first part makes long.Parse
                // throw.
                string[] parts = value.Split('-');
                Index = long.Parse(parts[0]);
                // StartDate changes only when a second part is present and parses as yyMMdd;
                // otherwise the current StartDate is kept.
                if (parts.Length > 1 && DateOnly.TryParseExact(parts[1], "yyMMdd", out DateOnly date))
                    StartDate = date;
            }
        }

        /// <summary>
        /// Used when loading existing rows; none of the run fields are set here.
        /// </summary>
        public HistorySession(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// Creates a new run: copies the work item identity, stamps start time, process, host and
        /// application, and marks the object for insert. The dataContext argument must be non-null
        /// because its ContextId is read.
        /// </summary>
        HistorySession(DataContext dataContext, IHistoryWorkItem workItem, Type processorType, string processorId, string processorName) : base(true)
        {
            this._workItem = workItem ?? throw new ArgumentNullException(nameof(workItem));
            WorkItemId = workItem.GuidId;
            WorkItemType = workItem.ItemType;
            ProcessorType = processorType;
            ProcessorTypeName = processorType?.GetFullName();
            ProcessorId = processorId;
            ProcessorName = processorName;
            DataContextId = dataContext.ContextId;
            StartUtc = DateTime.UtcNow;
            // MinValue means not finished; CloseAsync and the event queries treat FinishUtc below
            // StartUtc as "no upper bound yet".
            FinishUtc = DateTime.MinValue;
            ProcessId = Process.GetCurrentProcess().Id;
            HostName = Environment.MachineName;
            ApplicationName = DiagnosticHelper.AppName;
            // finish creation
            SaveHint = PersistentObjectSaveHint.InsertNewObject;
            // Marks the session as open so Close and CloseAsync act on it.
            _inSession = true;
        }

        /// <summary>
        /// Sessions are never served from the object cache, so each search reads current rows.
        /// </summary>
        public override bool IsCacheDisabled => true;

        /// <summary>
        /// Creates an ordinary session without a GDS descriptor and without attaching it to the
        /// context, then flags it as an event session. The flag is set after the insert in
        /// CreateHistorySession, so it is stored only on a later save.
        /// </summary>
        public static HistorySession CreateEventHistorySession(DataContext dataContext, WorkItem workItem, Type processorType, string processorId, string processorName)
        {
            HistorySession hSession = CreateHistorySession(dataContext, workItem, processorType, processorId, processorName, null, false);
            hSession._isEventSession = true;
            return hSession;
        }

        /// <summary>
        /// Inserts a new session row and links it to the work item, and to the context if
        /// setToDataContext is true. When gdsSession is null, the context's last descriptor is
        /// used.
        /// </summary>
        public static HistorySession CreateHistorySession(DataContext dataContext, IHistoryWorkItem workItem, Type processorType, string processorId, string processorName, IExternalSessionDescriptor gdsSession, bool setToDataContext)
        {
            HistorySession hSession = new HistorySession(dataContext, workItem, processorType, processorId, processorName);
            hSession.SetLastGdsSessionCallCounter(gdsSession ?? dataContext.LastGdsSessionDescriptor);
            // The row is brand new, so it starts with no events; this spares Close a database
            // check.
            hSession._hasEvents = false;
            // First save inserts because the constructor set InsertNewObject; the Id is generated
            // by the database at this point.
            hSession.Save(dataContext, true);
            List<BackendParameter> srcParams = new List<BackendParameter>
            {
                new BackendParameter("WorkItem", hSession.WorkItemId),
                new BackendParameter("WorkItemType", hSession._workItemTypeName),
                new BackendParameter("Start", hSession.StartUtc),
                new BackendParameter("DataContext", hSession.DataContextId)
            };
            // Finds the generated Id again by the values just written: work item, type name, start
            // time and context id. If the first result does not parse as a long, Index is left as
            // it was.
            var ids = ObjectFabric.SearchIds(typeof(HistorySession), srcParams, dataContext, true);
            var id = ids.FirstOrDefault();
            if (long.TryParse(id, out long value))
                hSession.Index = value;
            // Links the work item to the session before it is optionally placed on the context.
            workItem.HistorySession = hSession;
            if (setToDataContext)
                dataContext.SetHistorySession(hSession);

            return hSession;
        }

        /// <summary>
        /// A session with no processor named, as the web agents open it; recordSessionCreation sets it
        /// to the data context, as setToDataContext does.
        /// </summary>
        public static HistorySession CreateHistorySession(DataContext dataContext, IHistoryWorkItem workItem, IExternalSessionDescriptor gdsSession, bool recordSessionCreation) =>
            CreateHistorySession(dataContext, workItem, null, null, null, gdsSession, recordSessionCreation);

        /// <summary>
        /// ContinueHistorySessionAsync by session index, for synchronous callers.
        /// </summary>
        public static HistorySession ContinueHistorySession(DataContext dataContext, IHistoryWorkItem workItem, long historySessionIndex, IExternalSessionDescriptor gdsSession, bool setToDataContext) =>
            AsyncHelpers.RunSync(() => ContinueHistorySessionAsync(dataContext, workItem, historySessionIndex, gdsSession, setToDataContext, CancellationToken.None));

        /// <summary>
        /// Reopens the newest session of the work item, whatever its index; returns null if the
        /// work item has none.
        /// </summary>
        public static async Task<HistorySession> ContinueHistorySessionAsync(DataContext dataContext, IHistoryWorkItem workItem, IExternalSessionDescriptor gdsSession,
            bool setToDataContext, CancellationToken ct)
        {
            List<BackendParameter> searchParameters = new List<BackendParameter>
            {
                new BackendParameter("WorkItem", (object)workItem.GuidId),
                new BackendParameter("WorkItemType", workItem.ItemType.GetFullName()),
                new BackendParameter("Start", "DESC", BackendParameterCompareEnum.Order),
                new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
            };

            // Search is ordered by Start descending and limited to one row, so this is the latest
            // run.
            var session = ObjectFabric.SearchObjects<HistorySession>(searchParameters, dataContext, true).FirstOrDefault();

            if (session == null)
                return null;
            // Resetting FinishUtc to MinValue removes the upper time bound used by the event
            // queries and by CloseAsync's 25-second rule.
            session.FinishUtc = DateTime.MinValue;
            session._inSession = true;
            session.SetLastGdsSessionCallCounter(gdsSession ?? dataContext.LastGdsSessionDescriptor);
            // Saved before the work item and context are linked, so the reopened state is stored
            // first.
            await session.SaveAsync(dataContext, true, ct);
            workItem.HistorySession = session;
            session._workItem = workItem;

            if (setToDataContext)
                dataContext.SetHistorySession(session);

            // Writes a reopen event through the session just attached, which only works when
            // setToDataContext placed it on the context or the context already holds it.
            await HistoryItemHistorySessionReopen.RecordAsync(dataContext, gdsSession, ct);

            return session;
        }

        /// <summary>
        /// Don't use "new HistoryEvent(this.dataContext, this.gws, EventNumber.WorkItemContinue);" - otherwise there is recursic loop.
        /// </summary>
        public static async Task<HistorySession> ContinueHistorySessionAsync(DataContext dataContext, IHistoryWorkItem workItem, long historySessionIndex, IExternalSessionDescriptor gdsSession,
            bool setToDataContext, CancellationToken ct)
        {
            // Same search as the overload above but without a row limit; all sessions of the work
            // item are loaded, newest first.
            List<BackendParameter> searchParameters = new List<BackendParameter>
            {
                new BackendParameter("WorkItem", (object)workItem.GuidId),
                new BackendParameter("WorkItemType", workItem.ItemType.GetFullName()),
                new BackendParameter("Start", "DESC", BackendParameterCompareEnum.Order),
            };

            List<HistorySession> sessions = ObjectFabric.SearchObjects<HistorySession>(searchParameters, dataContext, true);

            if (sessions.Count == 0)
                return null;

            // Only the newest session can be continued; if the requested index belongs to an older
            // run, the result is null and nothing is changed.
            if (sessions[0].Index != historySessionIndex)
                return null;

            // From here on it follows the same reopen steps as the latest-session overload.
            var session = sessions[0];
            session.FinishUtc = DateTime.MinValue;
            session._inSession = true;
            session.SetLastGdsSessionCallCounter(gdsSession ?? dataContext.LastGdsSessionDescriptor);
            await session.SaveAsync(dataContext, true, ct);
            workItem.HistorySession = session;
            session._workItem = workItem;

            if (setToDataContext)
                dataContext.SetHistorySession(session);

            await HistoryItemHistorySessionReopen.RecordAsync(dataContext, gdsSession, ct);

            return session;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Releases nothing; closing needs a DataContext, so callers use DisposeAsync(DataContext)
        /// or Dispose(DataContext).
        /// </summary>
        public ValueTask DisposeAsync()
        {
            return ValueTask.CompletedTask;
        }

        /// <summary>
        /// Closes only sessions that have a start time; a row built with the edit-mode constructor
        /// and no StartUtc is left alone.
        /// </summary>
        public Task DisposeAsync(DataContext context)
        {
            if (StartUtc > DateTime.MinValue)
                return CloseAsync(context);
            return Task.CompletedTask;
        }

        /// <summary>
        /// When NO_SESSION_WRITE mode active, then event evdNone events (such CREATE, REFRESH, REAL_WRITE) are not writed, hence we don't need to write session - if no record inside.
        /// </summary>
        public void Dispose(DataContext context)
        {
            // Same start-time guard as DisposeAsync(DataContext), using the synchronous Close.
            if (StartUtc > DateTime.MinValue)
                Close(context);
        }

        /// <summary>
        /// Closes without a GDS descriptor for the close event.
        /// </summary>
        public override void Close(DataContext context)
        {
            Close(context, null);
        }

        /// <summary>
        /// Delegates without the token; the inner CloseAsync runs with CancellationToken.None.
        /// </summary>
        public override Task CloseAsync(DataContext context, CancellationToken ct)
        {
            return CloseAsync(context, null);
        }

        /// <summary>
        /// По идее блок должен были зачекинать, но, если блока нет в базе, то он может уже и не с чего не зависать.
        /// Просто сейчас не понятно: в контексте задачи это уже вылет, или штатное закрытие контекста.
        /// И если в сессии БЫЛИ события, то нужно обновить хотя бы признаки завершения, если сессия была пустоватой - подчистить флаг.
        /// </summary>
        public void Close(DataContext context, IExternalSessionDescriptor lastGdsSessionDescriptor)
        {
            // A second Close, or a Close on a session that is not open, has no effect.
            if (!_inSession)
                return;

            // Uses the cached flag when events were added in this process, or else asks the
            // database.
            var hasEvents = HasEvents(context);
            // The close event is written while `_inSession` is still true.
            if (hasEvents)
                HistoryItemHistorySessionClose.Record(context, lastGdsSessionDescriptor);

            _inSession = false;
            var utcNow = DateTime.UtcNow;
            // Empty sessions keep FinishUtc unchanged and are not saved, so the row inserted at
            // creation stays as it was.
            if (hasEvents)
                FinishUtc = utcNow;
            if (hasEvents) 
                Save(context, false);
        }

        /// <summary>
        /// Async close; unlike Close, it may skip the final save for long runs, as described below.
        /// </summary>
        public async Task CloseAsync(DataContext context, IExternalSessionDescriptor lastGdsSessionDescriptor = null)
        {
            if (!_inSession)
                return;

            var ct = CancellationToken.None;
            // Decides whether to record the close event and whether to save, using the same rules
            // as HasEvents.
            bool hasEvents = await HasEventsAsync(context, ct).ConfigureAwait(false);
            if (hasEvents)
                await HistoryItemHistorySessionClose.RecordAsync(context, lastGdsSessionDescriptor, ct);

            // Cleared before the time checks, so the session counts as closed even when the save
            // is skipped.
            _inSession = false;
            var utcNow = DateTime.UtcNow;
            //Do not save the close session if processing takes too long. Because in this case risk that someone else has save new events to this session.
            if (FinishUtc != DateTime.MinValue && (utcNow - StartUtc).TotalSeconds > 25)
                return;
            // Set on every path past the guard, including empty sessions, but saved only when
            // there are events.
            FinishUtc = utcNow;

            if (hasEvents)
            {
                await SaveAsync(context, false, ct).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Folds one newly written event into the session: marks it as having events and sets each
        /// matching flag. Flags only turn on here; BuildIndicators is what can clear them.
        /// </summary>
        public void AddedEvent(DataContext context, HistoryEvent evt)
        {
            _hasEvents = true;
            if (evt.IsSendEmail)
                _hasEmail = true;
            if (evt.IsVoid)
                _hasVoid = true;
            if (evt.IsCostReduce)
                _hasCostReduce = true;
            if (evt.IsIssueTicket)
                _hasIssuedTicket = true;
            if (evt.IsNewTicketDetected)
                _isNewTicketDetected = true;
            if (evt.HasHxRecovery)
                HasHxRecovery = true;
            if (evt.HasHttpCall)
                HasHttpCalls = true;
            // Classes at or below Error count as errors; the latest such event's title and details
            // become LastError.
            if (evt.EventClass <= WorkHistoryItemClassEnum.Error)
            {
                LastError = evt.GetTitleAndDetails(context); //Keep error here
                if (evt.EventClass == WorkHistoryItemClassEnum.Error)
                {
                    // Only events whose class is exactly Error are passed on to the attached work
                    // item.
                    _workItem?.AddProcessingError(context, LastError); //Move error in the end of the work flow...
                }
            }

            // Keeps the minimum class; for example, an Error arriving after a less important class
            // replaces it, but not the other way round.
            if (MostImportantEventClass is null || MostImportantEventClass.Value > evt.EventClass)
                MostImportantEventClass = evt.EventClass;

            // Saves only when the event moves FinishUtc forward; flags set by an event whose time
            // is not later stay unsaved until the next save.
            if (evt.EventTimeUtc > FinishUtc)
            {
                FinishUtc = evt.EventTimeUtc;
                Save(context, false);
            }
        }

        /// <summary>
        /// Async twin of AddedEvent with the same flag, error and finish-time rules.
        /// </summary>
        public async Task AddedEventAsync(DataContext context, HistoryEvent evt, CancellationToken ct)
        {
            _hasEvents = true;
            if (evt.IsSendEmail)
                _hasEmail = true;
            if (evt.IsVoid)
                _hasVoid = true;
            if (evt.IsCostReduce)
                _hasCostReduce = true;
            if (evt.IsIssueTicket)
                _hasIssuedTicket = true;
            if (evt.IsNewTicketDetected)
                _isNewTicketDetected = true;
            if (evt.HasHxRecovery)
                HasHxRecovery = true;
            if (evt.HasHttpCall)
                HasHttpCalls = true;
            if (evt.EventClass <= WorkHistoryItemClassEnum.Error)
            {
                LastError = evt.GetTitleAndDetails(context); //Keep error here
                if (evt.EventClass == WorkHistoryItemClassEnum.Error)
                {
                    _workItem?.AddProcessingError(context, LastError); //Move error in the end of the work flow...
                }
            }

            if (MostImportantEventClass is null || MostImportantEventClass.Value > evt.EventClass)
                MostImportantEventClass = evt.EventClass;

            if (evt.EventTimeUtc > FinishUtc)
            {
                FinishUtc = evt.EventTimeUtc;
                await SaveAsync(context, false, ct).ConfigureAwait(false);
            }
        }



        /// <summary>
        /// Answers from `_hasEvents` when known; otherwise checks the database for any event of
        /// this session and caches the answer.
        /// </summary>
        bool HasEvents(DataContext context)
        {
            if (_hasEvents != null)
                return _hasEvents.Value;

            //When NO_SESSION_WRITE mode active, then event evdNone events (such CREATE, REFRESH, REAL_WRITE) are not writed, hence we don't need to write session - if no record inside.
            if (Index <= 0) // this means that there are no recorders found in the database !!!!!!!!!!!!!!!!
                return false;

            // Add controlling of records existence. Detect transaction error ("Index ### not exists"). If existing, then do not re-write this session.
            // Resolving have (a) long time between checking and saving.
            var existSearchParameters = new List<BackendParameter>
            {
                new BackendParameter("HistorySession", Index),
                new BackendParameter(nameof(HistoryEvent.SessionStartDate), StartDate),
            };
            // Filters by both session index and StartDate so the check stays within the event
            // partition for that date.
            _hasEvents = ObjectFabric.IsExist(typeof(HistoryEvent), existSearchParameters, context);
            return _hasEvents.Value;
        }


        /// <summary>
        /// Async twin of HasEvents with the same caching and Index rule.
        /// </summary>
        async Task<bool> HasEventsAsync(DataContext context, CancellationToken ct)
        {
            if (_hasEvents != null)
                return _hasEvents.Value;

            //When NO_SESSION_WRITE mode active, then event evdNone events (such CREATE, REFRESH, REAL_WRITE) are not writed, hence we don't need to write session - if no record inside.
            if (Index <= 0) // this means that there are no recorders found in the database !!!!!!!!!!!!!!!!
                return false;

            // Add controlling of records existence. Detect transaction error ("Index ### not exists"). If existing, then do not re-write this session.
            // Resolving have (a) long time between checking and saving.
            var existSearchParameters = new List<BackendParameter>
            {
                new BackendParameter("HistorySession", Index),
                new BackendParameter(nameof(HistoryEvent.SessionStartDate), StartDate)
            };
            _hasEvents = await ObjectFabric.IsExistAsync(typeof(HistoryEvent), existSearchParameters, context, ct).ConfigureAwait(false);
            return _hasEvents.Value;
        }


        /// <summary>
        /// Row locator for update and delete: Id always, StartDate only when its year is after
        /// 2000, so a default StartDate (year 1) is not used as a filter.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var baseParameters = new List<BackendParameter>
            {
                // (a UseRange marker stood here; BrivoLio's backend has no such compare operation)
                new BackendParameter("Id", Index)
            };
            if (StartDate.Year > 2000)
                baseParameters.Add(new BackendParameter(nameof(StartDate), StartDate));
            return baseParameters; // Id and StartDate should be enough for the deletion
        }


        [DataMember]
        public bool IsEvent
        {
            // Explicit event-session flag wins; otherwise a session whose start and finish times
            // are equal counts as an event.
            get
            {
                if (_isEventSession != null)
                    return _isEventSession.Value;
                return StartUtc == FinishUtc;
            }
        }

        [Obsolete("User Async method")]
        public IHistoryEvent[] GetRecords(DataContext context, bool withDetails = false)
        {
            if (_historyEvents != null && !_inSession)
                return _historyEvents;

            // Events are limited to this session, its StartDate partition, and times from StartUtc
            // on, ordered by Id.
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("HistorySession", Index),
                new BackendParameter("SessionStartDate", StartDate),
                new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GE),
                new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order),
            };

            // Adds the upper time bound only after the session has a finish time; an open session
            // with FinishUtc at MinValue gets no upper bound.
            if (FinishUtc >= StartUtc)
                searchParameters.Add(new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LE));

            // Hints are changed only for this read and restored in finally, even when the search
            // throws.
            var altBackendHints = context.BackendHints;
            try
            {
                context.BackendHints |= BackendHintEnum.NotLock;
                HistoryEvent[] records = ObjectFabric.SearchObjects<HistoryEvent>(searchParameters, context, false).ToArray();
                // OrderBy is stable, so events with equal times keep their Id order from the
                // query.
                IHistoryEvent[] allEvents = records.OrderBy(x => x.EventTimeUtc).ToArray();
                // Stored flags may differ from the actual events; when BuildIndicators changes
                // any, the row is saved without children.
                if (BuildIndicators(allEvents))
                {
                    // refresh indicators to avoid redundant refreshing
                    SaveWithoutChildren(context);
                }

                if (!_inSession)
                    _historyEvents = allEvents;
                return allEvents;
            }
            finally
            {
                context.BackendHints = altBackendHints;
            }
        }

        /// <summary>
        /// Async twin of GetRecords with the same filters, sorting, flag refresh and closed-session
        /// cache.
        /// </summary>
        public async Task<IHistoryEvent[]> GetRecordsAsync(DataContext context, CancellationToken ct, bool withDetails = false)
        {
            if (_historyEvents != null && !_inSession)
                return _historyEvents;

            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("HistorySession", Index),
                new BackendParameter("SessionStartDate", StartDate),
                new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GE),
                new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order),
            };

            if (FinishUtc >= StartUtc)
                searchParameters.Add(new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LE));

            var altBackendHints = context.BackendHints;
            try
            {
                context.BackendHints |= BackendHintEnum.NotLock;
                HistoryEvent[] records = (await ObjectFabric.SearchObjectsAsync<HistoryEvent>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
                IHistoryEvent[] allEvents = records.OrderBy(x => x.EventTimeUtc).ToArray();
                if (BuildIndicators(allEvents))
                {
                    // refresh indicators to avoid redundant refreshing
                    await SaveWithoutChildrenAsync(context, ct);
                }

                if (!_inSession)
                    _historyEvents = allEvents;
                return allEvents;
            }
            finally
            {
                context.BackendHints = altBackendHints;
            }
        }

        /// <summary>
        /// Same filters as GetRecordsAsync but with the search flag set to true; results are not
        /// cached, not re-sorted by time, and do not touch the flags.
        /// </summary>
        public async Task<HistoryEvent[]> GetRecordsForModifyAsync(DataContext context, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("HistorySession", Index),
                new BackendParameter("SessionStartDate", StartDate),
                new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GE),
                new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order),
            };

            if (FinishUtc >= StartUtc)
                searchParameters.Add(new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LE));

            return (await ObjectFabric.SearchObjectsAsync<HistoryEvent>(searchParameters, context, true, ct).ConfigureAwait(false)).ToArray();
        }

        /// <summary>
        /// Like GetRecordsForModifyAsync but adds an EventNumber filter and uses the false search
        /// flag.
        /// </summary>
        public async Task<HistoryEvent[]> FindRecordsAsync(DataContext context, int eventNumber, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("HistorySession", Index),
                new BackendParameter("SessionStartDate", StartDate),
                new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GE),
                new BackendParameter("EventNumber", eventNumber),
                new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order),
            };

            if (FinishUtc >= StartUtc)
                searchParameters.Add(new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LE));

            return (await ObjectFabric.SearchObjectsAsync<HistoryEvent>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
        }

        /// <summary>
        /// Recomputes every summary flag from the given events and returns true if any stored value
        /// changed.
        /// </summary>
        private bool BuildIndicators(IHistoryEvent[] allEvents)
        {
            bool rez = false;
            // For an empty list this stores default(WorkHistoryItemClassEnum), not null.
            var evt = allEvents.Length > 0 ? allEvents.Min(x => x.EventClass) : default(WorkHistoryItemClassEnum);
            if (MostImportantEventClass != evt)
            {
                MostImportantEventClass = evt;
                rez = true;
            }

            bool has = allEvents.Any(x => x.IsSendEmail);
            // A null column counts as changed; for example, `_hasEmail` null with no email events
            // becomes false and makes the result true.
            if (_hasEmail != has)
            {
                _hasEmail = has;
                rez = true;
            }

            has = allEvents.Any(x => x.IsCostReduce);
            if (_hasCostReduce != has)
            {
                _hasCostReduce = has;
                rez = true;
            }

            has = allEvents.Any(x => x.IsVoid);
            if (_hasVoid != has)
            {
                _hasVoid = has;
                rez = true;
            }

            has = allEvents.Any(x => x.IsIssueTicket);
            if (_hasIssuedTicket != has)
            {
                _hasIssuedTicket = has;
                rez = true;
            }
            has = allEvents.Any(x => x.IsNewTicketDetected);
            if (_isNewTicketDetected != has)
            {
                _isNewTicketDetected = has;
                rez = true;
            }

            has = allEvents.Any(x => x.HasHxRecovery);
            if (HasHxRecovery != has)
            {
                HasHxRecovery = has;
                rez = true;
            }

            has = allEvents.Any(x => x.HasHttpCall);
            if (HasHttpCalls != has)
            {
                HasHttpCalls = has;
                rez = true;
            }

            return rez;
        }

        /// <summary>
        /// Builds an event filter for this session: events with a GdsSessionId or a ContextId,
        /// within the session's time range, optionally limited to the listed event numbers.
        /// </summary>
        List<BackendParameter> PrepareBackendParametersForWsRecords(bool showGdsCalls)
        {
            List<BackendParameter> backendParameters = new List<BackendParameter>
            {
                new BackendParameter("HistorySession", Index),
                new BackendParameter(nameof(HistoryEvent.SessionStartDate), StartDate),
                new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GE),
                new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order),
                new BackendParameter(null, new List<BackendParameter>
                {
                    new BackendParameter(nameof(HistoryEvent.GdsSessionId), null, BackendParameterCompareEnum.NEQ),
                    new BackendParameter(nameof(HistoryEvent.ContextId), null, BackendParameterCompareEnum.NEQ),
                }, BackendParameterCompareEnum.CombineOR),
                FinishUtc >= StartUtc ? new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LE) : new BackendParameter("EventTime", StartUtc.AddMinutes(10), BackendParameterCompareEnum.LE),
            };

            if (!showGdsCalls)
            {
                // The OR list comes from the shared lazy instance, so callers must not change it.
                backendParameters.Add(new BackendParameter(null, _lazyHttpHistoryEventIdsParameters.Value, BackendParameterCompareEnum.CombineOR));
            }

            return backendParameters;
        }


        /// <summary>
        /// Event numbers treated as HTTP-call events by the web-log filters and by
        /// PrepareGetWsParameters.
        /// </summary>
        static readonly int[] HttpHistoryEventIds = { 5010, 5021, 5177 };
        /// <summary>
        /// Built once and shared by every instance; each entry matches EventNumber to one of the
        /// numbers above.
        /// </summary>
        static readonly Lazy<List<BackendParameter>> _lazyHttpHistoryEventIdsParameters = new(static () => HttpHistoryEventIds.Select(static id => new BackendParameter(nameof(HistoryEvent.EventNumber), id)).ToList());

        /// <summary>
        /// Gathers context ids and external session ids from the events and returns the end time to
        /// use for the web-log lookup.
        /// </summary>
        DateTime PrepareGetWsParameters(List<HistoryEvent> records, bool showGdsCalls,
            out HashSet<string> callContextIds, out HashSet<string> sessionIds)
        {
            // This session's own context is always included when it has one.
            callContextIds = new HashSet<string>();
            if (!string.IsNullOrEmpty(this.DataContextId))
                callContextIds.Add(this.DataContextId);

            sessionIds = new HashSet<string>();

            var finishDate = FinishUtc;
            // When the session has no finish time, the latest event time is used; records must be
            // non-empty then, since Max throws on an empty list.
            if (finishDate <= StartUtc)
                finishDate = records.Max(x => x.EventTimeUtc);

            foreach (var item in records)
            {
                // Other contexts are collected only when showGdsCalls is set.
                if (showGdsCalls && !string.IsNullOrEmpty(item.ContextId))
                {
                    callContextIds.Add(item.ContextId);
                }
                // Session ids are collected only from events whose number is in
                // HttpHistoryEventIds.
                if (HttpHistoryEventIds.Contains(item.EventNumber)
                    && !string.IsNullOrEmpty(item.GdsSessionId))
                {
                    sessionIds.Add(item.GdsSessionId);
                }
            }

            return finishDate;
        }

        /// <summary>
        /// Reads this session's web-log entries by index, date and time span; with showGdsCalls the
        /// event-number filter is null, otherwise the HTTP event numbers are passed.
        /// </summary>
        public IWebLogStoredData[] GetWSCalls(DataContext context, bool showGdsCalls = false)
        {
            WebLogReader weblogReader = new WebLogReader(new TgWebLogSettings());
            return weblogReader.GetHistoryWebLog(Index, StartDate, StartUtc, FinishUtc, showGdsCalls ? null : HttpHistoryEventIds);
        }

        /// <summary>
        /// Async twin of GetWSCalls with the same arguments.
        /// </summary>
        public async Task<IWebLogStoredData[]> GetWsCallsAsync(DataContext context, bool showGdsCalls, CancellationToken ct)
        {
            WebLogReader webAccessArchivedReader = new WebLogReader(new TgWebLogSettings());
            return await webAccessArchivedReader.GetHistoryWebLogAsync(Index, StartDate, StartUtc, FinishUtc, showGdsCalls ? null : HttpHistoryEventIds, ct);
        }

        /// <summary>
        /// Reads one web-log entry by its full key, with a new reader each call.
        /// </summary>
        public static IWebLogStoredData GetWebLogStoredData(DataContext context, string fullKey)
        {
            WebLogReader webAccessArchivedReader = new WebLogReader(new TgWebLogSettings());
            return webAccessArchivedReader.GetData(fullKey);
        }
        
        /// <summary>
        /// Clears the given ProcessingId from sessions that started on or after midnight of the
        /// date one month before now (UTC); older sessions keep it.
        /// </summary>
        public static void DropProcessingId(DataContext context, Guid processingId)
        {
            List<BackendParameter> backendParameters = new List<BackendParameter> {
                    new BackendParameter(nameof(ProcessingId), processingId)
                };
            backendParameters.Add(new BackendParameter("Start", DateTime.UtcNow.AddMonths(-1).Date, BackendParameterCompareEnum.GE));
            var sessions = ObjectFabric.SearchObjects<HistorySession>(backendParameters, context, true);
            // Each matching session is saved separately.
            foreach (var session in sessions)
            {
                session.ProcessingId = null;
                session.Save(context, false);
            }
        }
    }
}
