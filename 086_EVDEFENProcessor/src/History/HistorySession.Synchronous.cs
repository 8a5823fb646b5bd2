/*
 * Records one processing run of a work item as a stored row, keeps summary indicators on that row,
 * and decides at the end whether the row is worth keeping. The static factories either insert a
 * new session and look up its database-generated Id, or reopen the newest stored session for the
 * work item and link it to the work item and, optionally, to the DataContext. While the session is
 * open, AddedEvent/AddedEventAsync raise flags, track the most important event class and
 * LastError, and push FinishUtc forward. Close/CloseAsync end the session: they save it if it has
 * events and delete it otherwise. Readers load its events, recompute the indicators, and fetch the
 * related web-log calls, while CreateTable builds a Postgres parent table whose insert trigger
 * routes each row into a monthly child table.
 */
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Text.Json;
using NodaTime;
using NodaTime.Extensions;

using Serilog;
using EVDEFEN.Configuration;
using MivoNix;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;
using WebLog.Archived;
using WebLogBase;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Fields and properties with DbBackendColumn are stored; _inSession, _workItem, _hasEvents,
    /// the resolved Type caches, the event cache and the call-counter map carry no column attribute
    /// and live only on this instance.
    /// </summary>
    [DbBackendTable("HistorySession")]
    public sealed class HistorySession : PersistentObject, IHistorySession, IDataContextDisposable, IDisposable, IDataContextAsyncDisposable, IAsyncDisposable
    {
        /// <summary>
        /// True from Create/Continue until Close. Close and CloseAsync return at once when it is
        /// false, so a second close does nothing. GetRecords caches its result only while it is
        /// false.
        /// </summary>
        private volatile bool _inSession;
        /// <summary>
        /// Receives processing errors from AddedEvent. It is set by the private constructor and the
        /// Continue methods, and replaced only through ReassignWorkItem with an item of the same id
        /// and type.
        /// </summary>
        private volatile IHistoryWorkItem _workItem;
        /// <summary>
        /// Three-state cache: null means unknown, so HasEvents must query the store. Create sets it
        /// to false and AddedEvent sets it to true, which lets Close skip the query.
        /// </summary>
        private bool? _hasEvents;

        /// <summary>
        /// Stored form of WorkItemType; the property setter fills it and the getter resolves a Type
        /// from it lazily.
        /// </summary>
        [DbBackendColumn("WorkItemType", MaxLength = 500, Order = 3)]
        private string _workItemTypeName;

        private Type _workItemType;
        private Type _processorType;

        /// <summary>
        /// Each flag below stays null until set by AddedEvent or BuildIndicators. The public bool
        /// wrappers read null as false, while BuildIndicators treats null as different from false
        /// and so reports a change.
        /// </summary>
        [DbBackendColumn("HasCostReduce", IsNullable = true, Order = 20)]
        private bool? _hasCostReduce;

        [DbBackendColumn("HasIssuedTicket", IsNullable = true, Order = 21)]
        private bool? _hasIssuedTicket;

        [DbBackendColumn("IsNewTicketDetected", IsNullable = true, Order = 21)]
        private bool? _isNewTicketDetected;

        [DbBackendColumn("HasVoid", IsNullable = true, Order = 22)]
        private bool? _hasVoid;

        [DbBackendColumn("HasEmail", IsNullable = true, Order = 23)]
        private bool? _hasEmail;

        /// <summary>
        /// Set to true only by CreateEventHistorySession; when null, IsEvent falls back to
        /// comparing StartUtc with FinishUtc.
        /// </summary>
        [DbBackendColumn("EventSession", IsNullable = true, Order = 31)]
        private bool? _isEventSession;

        /// <summary>
        /// Events returned by the last GetRecords call, kept only once the session is closed.
        /// </summary>
        private IHistoryEvent[] _historyEvents;

        /// <summary>
        /// Defaults to an empty string because the HostName column is not nullable.
        /// </summary>
        [DataMember]
        [DbBackendColumn("HostName", IsNullable = false, Order = 16)]
        public string HostName { get; set; } = "";

        [DataMember]
        [DbBackendColumn("AppName", IsNullable = false, Order = 17)]
        public string ApplicationName { get; set; } = "";

        /// <summary>
        /// Maps an external session id to the CallNumber it had when this session was created or
        /// reopened; SetLastGdsSessionCallCounter fills it and GetLastGdsSessionCallCounter reads
        /// it.
        /// </summary>
        private readonly Dictionary<string, int> _lastGdsSessionCallCounter = new Dictionary<string, int>();

        /// <summary>
        /// Builds a live session: it copies id and type from the work item, stamps start time,
        /// process, host and application, and marks the session open. A null workItem throws
        /// ArgumentNullException.
        /// </summary>
        private HistorySession(DataContext dataContext,  IHistoryWorkItem workItem, Type processorType, string processorId, string processorName)
            : base(true)
        {
            _workItem = workItem ?? throw new ArgumentNullException(nameof(workItem));
            WorkItemId = workItem.GuidId;
            WorkItemType = workItem.ItemType;
            ProcessorType = processorType;
            ProcessorTypeName = processorType != null ? processorType.GetFullName() : null;
            ProcessorId = processorId;
            ProcessorName = processorName;
            DataContextId = dataContext.ContextId;
            StartUtc = DateTime.UtcNow;
            // DateTime.MinValue marks an unfinished session. Any real event time is later, so the
            // first AddedEvent always moves FinishUtc and saves. GetRecords also drops its upper
            // time bound while FinishUtc is below StartUtc.
            FinishUtc = DateTime.MinValue;
            ProcessId = Process.GetCurrentProcess().Id;
            HostName = Environment.MachineName;
            ApplicationName = DiagnosticHelper.AppName;
            SaveHint = PersistentObjectSaveHint.JustInsertNoDelete;
            _inSession = true;
        }

        /// <summary>
        /// Leaves all session state at its defaults. _inSession stays false, so Close does nothing
        /// on such an instance until a Continue method reopens it.
        /// </summary>
        public HistorySession(bool editMode)
            : base(editMode)
        {
        }
        

        /// <summary>
        /// Opts this type out of the base class cache.
        /// </summary>
        public override bool IsCacheDisabled => true;
        
        /// <summary>
        /// Passes no external session descriptor, so the DataContext's last one is used, and does
        /// not register the session on the DataContext. The event flag is set after Create has
        /// already inserted the row, so the stored eventsession value is written only by a later
        /// save.
        /// </summary>
        public static HistorySession CreateEventHistorySession(DataContext dataContext, WorkItem workItem, Type processorType, string processorId, string processorName)
        {
            var session = CreateHistorySession(dataContext, workItem, processorType, processorId, processorName, null, false);
            session._isEventSession = true;
            return session;
        }

        /// <summary>
        /// Inserts the row, then recovers the database-generated Id by searching on WorkItem,
        /// WorkItemType, Start and DataContext. If the search finds nothing or the key does not
        /// parse, Index stays 0, and HasEvents then answers false without querying.
        /// </summary>
        public static HistorySession CreateHistorySession(DataContext dataContext, IHistoryWorkItem workItem, Type processorType, string processorId, string processorName, IExternalSessionDescriptor gdsSession, bool setToDataContext)
        {
            var session = new HistorySession(dataContext, workItem, processorType, processorId, processorName);
            // An explicit descriptor wins over the DataContext's last descriptor; if both are null
            // or lack a SessionId, nothing is recorded.
            session.SetLastGdsSessionCallCounter(gdsSession ?? dataContext.LastGdsSessionDescriptor);
            // A new session has no events yet, so Close can decide without a store query unless
            // AddedEvent changes this.
            session._hasEvents = false;
            session.Save(dataContext, true);
            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter("WorkItem", session.WorkItemId),
                                       new BackendParameter("WorkItemType", session._workItemTypeName),
                                       new BackendParameter("Start", session.StartUtc),
                                       new BackendParameter("DataContext", session.DataContextId)
                                   };
            var key = ObjectFabric.SearchIds(typeof(HistorySession), searchParameters, dataContext, true).FirstOrDefault();
            if (long.TryParse(key, out var index)) session.Index = index;
            workItem.HistorySession = session;
            if (setToDataContext) dataContext.SetHistorySession(session);
            return session;
        }

        /// <summary>
        /// Reopens the newest session of this work item: the search orders by Start descending and
        /// limits to one row. It returns null when none exists; otherwise it clears FinishUtc,
        /// marks the session open, records the call counter, saves, links the work item and records
        /// a reopen event.
        /// </summary>
        public static HistorySession ContinueHistorySession(DataContext dataContext, IHistoryWorkItem workItem, IExternalSessionDescriptor gdsSession, bool setToDataContext)
        {
            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter("WorkItem", workItem.GuidId),
                                       new BackendParameter("WorkItemType", workItem.ItemType.GetFullName()),
                                       new BackendParameter("Start", "DESC", BackendParameterCompareEnum.Order),
                                       new BackendParameter((string)null, 1, BackendParameterCompareEnum.Limit)
                                   };
            var lastSession = ObjectFabric.SearchObjects<HistorySession>(searchParameters, dataContext, true).FirstOrDefault();
            if (lastSession == null) return null;
            // Resetting FinishUtc to MinValue lets later events extend it again and removes the
            // upper time bound in GetRecords while the session is open.
            lastSession.FinishUtc = DateTime.MinValue;
            lastSession._inSession = true;
            lastSession.SetLastGdsSessionCallCounter(gdsSession ?? dataContext.LastGdsSessionDescriptor);
            lastSession.Save(dataContext, true);
            workItem.HistorySession = lastSession;
            lastSession._workItem = workItem;
            if (setToDataContext) dataContext.SetHistorySession(lastSession);
            
            // Receives gdsSession exactly as passed, which may be null, whereas the counter above
            // used the DataContext fallback.
            HistoryItemHistorySessionReopen.Record(dataContext, gdsSession);
            return lastSession;
        }

        /// <summary>
        /// Reopens a session only if it is still the newest one for the work item. All sessions are
        /// loaded newest first without a limit and compared by Index. For example, with stored
        /// sessions 42 (newest) and 17, asking for 17 returns null and asking for 42 reopens it.
        /// </summary>
        public static HistorySession ContinueHistorySession(DataContext dataContext, IHistoryWorkItem workItem, long historySessionIndex, IExternalSessionDescriptor gdsSession, bool setToDataContext)
        {
            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter("WorkItem", workItem.GuidId),
                                       new BackendParameter("WorkItemType", workItem.ItemType.GetFullName()),
                                       new BackendParameter("Start", "DESC", BackendParameterCompareEnum.Order),
                                   };
            var sessions = ObjectFabric.SearchObjects<HistorySession>(searchParameters, dataContext, true);
            if (sessions.Count == 0) return null;
            // Any older session is refused here, so only the latest run can be continued.
            if (sessions[0].Index != historySessionIndex) return null;
            var lastSession = sessions[0];
            lastSession.FinishUtc = DateTime.MinValue;
            lastSession._inSession = true;
            lastSession.SetLastGdsSessionCallCounter(gdsSession ?? dataContext.LastGdsSessionDescriptor);
            lastSession.Save(dataContext, true);
            workItem.HistorySession = lastSession;
            lastSession._workItem = workItem;
            if (setToDataContext) dataContext.SetHistorySession(lastSession);
            HistoryItemHistorySessionReopen.Record(dataContext, gdsSession);
            return lastSession;
        }

        /// <summary>
        /// Nothing is released here: closing needs a DataContext, so it goes through
        /// Dispose(DataContext) or DisposeAsync(DataContext).
        /// </summary>
        public void Dispose()
        {}
        
        public ValueTask DisposeAsync() => ValueTask.CompletedTask;

        /// <summary>
        /// StartUtc is MinValue only on an instance that was never initialised, which then has
        /// nothing to close.
        /// </summary>
        public Task DisposeAsync(DataContext context)
        {
            if (StartUtc > DateTime.MinValue)
                return CloseAsync(context, null);
            return Task.CompletedTask;
        }

        public void Dispose(DataContext context)
        {
            if (StartUtc > DateTime.MinValue)
                Close(context);
        }
        
        /// <summary>
        /// Both base-class overrides close without an external session descriptor.
        /// </summary>
        public override void Close(DataContext context)
        {
            Close(context, null);
        }

        public override Task CloseAsync(DataContext context, CancellationToken ct)
        {
            return CloseAsync(context, null);
        }
        
        /// <summary>
        /// Closes an open session. hasEvents is read before the close record is written, so the
        /// keep-or-delete choice rests only on events added earlier. A session with events gets
        /// FinishUtc set to now and is saved; an empty one is deleted, and a failed delete is only
        /// logged.
        /// </summary>
        public void Close(DataContext context, IExternalSessionDescriptor lastGdsSessionDescriptor)
        {
            if (!_inSession) return;
            var hasEvents = HasEvents(context);
            if (hasEvents) HistoryItemHistorySessionClose.Record(context, lastGdsSessionDescriptor);
            // Cleared before saving or deleting, so a repeated Close returns at the top.
            _inSession = false;
            var dt = DateTime.UtcNow;
            if (hasEvents)
            {
                FinishUtc = dt;
                Save(context, false);
            }
            else
            {
                if (!Delete(context))
                    Log.ForContext<HistorySession>().Error("Cannot delete empty history session {HistorySessionId}", Index);
            }
        }
        
        /// <summary>
        /// Same flow as Close, with one extra exit. If FinishUtc was already set and more than 25
        /// seconds have passed since StartUtc, it returns after clearing _inSession and neither
        /// saves nor deletes. Example: an event extended FinishUtc and the close comes 60 s after
        /// start, so it returns; at 20 s after start FinishUtc becomes now and the row is saved or
        /// deleted.
        /// </summary>
        public async Task CloseAsync(DataContext context, IExternalSessionDescriptor lastGdsSessionDescriptor = null)
        {
            if (!_inSession) return;
            // Closing uses no caller token, so it cannot be cancelled part way.
            var ct = CancellationToken.None;
            var hasEvents = await HasEventsAsync(context, ct).ConfigureAwait(false);
            if (hasEvents) HistoryItemHistorySessionClose.Record(context, lastGdsSessionDescriptor);
            _inSession = false;
            var dt = DateTime.UtcNow;
            // FinishUtc keeps the time of the last event in this case, and indicators raised since
            // the last save stay unsaved.
            if (FinishUtc != DateTime.MinValue && dt.Subtract(StartUtc).TotalSeconds > 25.0) return;

            FinishUtc = dt;
            if (hasEvents)
            {
                await SaveAsync(context, false, ct).ConfigureAwait(false);
            }
            else
            {
                if (!await DeleteAsync(context, ct).ConfigureAwait(false))
                    Log.ForContext<HistorySession>().Error("Cannot delete empty history session {HistorySessionId}", Index);
            }
        }

        /// <summary>
        /// Called for each event added to this session. It only ever raises flags to true; clearing
        /// them is left to BuildIndicators. Lower enum values count as more important, which is why
        /// classes at or below Error update LastError and MostImportantEventClass keeps the
        /// minimum.
        /// </summary>
        public void AddedEvent(DataContext context, HistoryEvent evt)
        {
            _hasEvents = true;
            if (evt.IsSendEmail) _hasEmail = true;
            if (evt.IsVoid) _hasVoid = true;
            if (evt.IsCostReduce) _hasCostReduce = true;
            if (evt.IsIssueTicket) _hasIssuedTicket = true;
            if (evt.IsNewTicketDetected) _isNewTicketDetected = true;
            if (evt.HasHxRecovery) HasHxRecovery = true;
            if (evt.HasHttpCall) HasHttpCalls = true;
            
            // LastError is overwritten by every event of class Error or more important, but only
            // an Error exactly is also reported to the work item.
            if (evt.EventClass <= WorkHistoryItemClassEnum.Error)
            {
                LastError = evt.GetTitleAndDetails(context);
                if (evt.EventClass == WorkHistoryItemClassEnum.Error)
                {
                    _workItem?.AddProcessingError(context, LastError);
                }    
            }
            
            // Keeps the smallest class seen. For example, events of class Error and then a less
            // important one leave MostImportantEventClass at Error.
            if (!MostImportantEventClass.HasValue || MostImportantEventClass > evt.EventClass)
                MostImportantEventClass = evt.EventClass;
            // The row is saved only when the event moves FinishUtc forward. Flags raised by an
            // out-of-order earlier event are stored only with the next save.
            if (evt.EventTimeUtc > FinishUtc)
            {
                FinishUtc = evt.EventTimeUtc;
                Save(context, false);
            }
        }

        /// <summary>
        /// Async twin of AddedEvent with identical rules; it saves only when FinishUtc advances.
        /// </summary>
        public async Task AddedEventAsync(DataContext context, HistoryEvent evt, CancellationToken ct)
        {
            _hasEvents = true;
            if (evt.IsSendEmail) _hasEmail = true;
            if (evt.IsVoid) _hasVoid = true;
            if (evt.IsCostReduce) _hasCostReduce = true;
            if (evt.IsIssueTicket) _hasIssuedTicket = true;
            if (evt.IsNewTicketDetected) _isNewTicketDetected = true;
            if (evt.HasHxRecovery) HasHxRecovery = true;
            if (evt.HasHttpCall) HasHttpCalls = true;
            
            if (evt.EventClass <= WorkHistoryItemClassEnum.Error)
            {
                LastError = evt.GetTitleAndDetails(context);
                if (evt.EventClass == WorkHistoryItemClassEnum.Error)
                {
                    _workItem?.AddProcessingError(context, LastError);
                }    
            }
            
            if (!MostImportantEventClass.HasValue || MostImportantEventClass > evt.EventClass)
                MostImportantEventClass = evt.EventClass;
            if (evt.EventTimeUtc > FinishUtc)
            {
                FinishUtc = evt.EventTimeUtc;
                await SaveAsync(context, false, ct).ConfigureAwait(false);
            }
        }
        
        /// <summary>
        /// Returns the cached answer if there is one. A session without an Id (Index 0 or less)
        /// reports false without caching it. Otherwise it asks the store whether any HistoryEvent
        /// references this Index and caches the result.
        /// </summary>
        private bool HasEvents(DataContext context)
        {
            if (_hasEvents.HasValue) return _hasEvents.Value;
            if (Index <= 0) return false;
            var searchParameters = new List<BackendParameter> { new BackendParameter("HistorySession", Index) };
            _hasEvents = ObjectFabric.IsExist(typeof(HistoryEvent), searchParameters, context);
            return _hasEvents.Value;
        }
        
        /// <summary>
        /// Async twin of HasEvents with the same caching and Index rule.
        /// </summary>
        private async Task<bool> HasEventsAsync(DataContext context, CancellationToken ct)
        {
            if (_hasEvents.HasValue) return _hasEvents.Value;
            if (Index <= 0) return false;
            var searchParameters = new List<BackendParameter> { new BackendParameter("HistorySession", Index) };
            _hasEvents = await ObjectFabric.IsExistAsync(typeof(HistoryEvent), searchParameters, context, ct).ConfigureAwait(false);
            return _hasEvents.Value;
        }
        
        /// <summary>
        /// Selects the stored row by its Id column only.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var p = new List<BackendParameter>
                    {
                        new BackendParameter("Id", Index)
                    };
            return p;
        }

        #region db properties

        /// <summary>
        /// key for partition selection
        /// </summary>
        [DbBackendColumn("StartDate", Order = 1, DateTimeKindProcessing = DateTimeKindProcessingEnum.Date, IsKey = true, IsNullable = false)]
        public DateOnly StartDate
        {
            // Derived from StartUtc on every read; the setter discards incoming values, so the key
            // can never disagree with StartUtc.
            get => DateOnly.FromDateTime(StartUtc);
            set {}
        }

        /// <summary>
        /// Primary key
        /// </summary>
        [DataMember]
        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 2)]
        public long Index { get; set; }

        /// <summary>
        /// Id of processing work item
        /// </summary>
        [DataMember]
        [DbBackendColumn("WorkItem", Order = 3)]
        [DbIndex("_workitem_start", 1)]
        public Guid WorkItemId { get; set; }

        /// <summary>
        /// Work item type
        /// </summary>
        [DataMember]
        public Type WorkItemType
        {
            // Resolves the Type from the stored name on first use. If Type.GetType returns null,
            // the null is not cached and resolution is tried again on the next read.
            get => _workItemType ?? (_workItemType = string.IsNullOrWhiteSpace(_workItemTypeName) ? null : Type.GetType(_workItemTypeName));
            private set
            {
                _workItemType = value;
                _workItemTypeName = value != null ? value.GetFullName() : null;
            }
        }

        /// <summary>
        /// Session start
        /// </summary>
        [DataMember]
        [DbBackendColumn("Start", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 5)]
        [DbIndex("_start", 1, false, false, null, null, "brin")]
        [DbIndex("_workitem_start", 2)]
        public DateTime StartUtc { get; set; }
        
        /// <summary>
        /// Session finish
        /// </summary>
        [DataMember]
        [DbBackendColumn("Finish", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 6)]
        public DateTime FinishUtc { get; set; }
        
        /// <summary>
        /// Type of processor, i.e. TG.Processor.WF.SM.Executor
        /// </summary>
        [DataMember]
        [DbBackendColumn("ProcessorType", Order = 7, MaxLength = 500)]
        public string ProcessorTypeName { get; set; }

        [DataMember]
        public Type ProcessorType
        {
            // Same lazy resolution as WorkItemType, based on ProcessorTypeName.
            get => _processorType ??= (string.IsNullOrWhiteSpace(ProcessorTypeName) ? null : Type.GetType(ProcessorTypeName));
            private set
            {
                _processorType = value;
                ProcessorTypeName = value != null ? value.GetFullName() : null;
            }
        }

        /// <summary>
        /// Type of initiator: command or scheme name
        /// </summary>
        [DataMember]
        [DbBackendColumn("ProcessorId", Order = 8, MaxLength = 120)]
        public string ProcessorId { get; set; }
        
        /// <summary>
        /// Type of initiator: command or scheme name
        /// </summary>
        [DataMember]
        [DbBackendColumn("ProcessorName", Order = 9, MaxLength = 120)]
        public string ProcessorName { get; set; }

        /// <summary>
        /// Returns the processor's Scheme only when ProcessorType is Scheme and ProcessorId is set.
        /// A failed lookup is logged as fatal and yields null rather than an exception.
        /// </summary>
        public Scheme GetScheme(DataContext context)
        {
            if (ProcessorType != typeof(Scheme) || string.IsNullOrEmpty(ProcessorId)) return null;
            try
            {
                return ObjectFabric.GetObject<Scheme>(ProcessorId, context);
            }
            catch (Exception e)
            {
                Logger.Fatal(e, "Cannot get scheme {ProcessorId}", ProcessorId);
            }

            return null;
        }
        
        /// <summary>
        /// As GetScheme, except that cancellation is swallowed silently and also yields null.
        /// </summary>
        public async Task<Scheme> GetSchemeAsync(DataContext context, CancellationToken ct)
        {
            if (ProcessorType != typeof(Scheme) || string.IsNullOrEmpty(ProcessorId)) return null;
            try
            {
                return await ObjectFabric.GetObjectAsync<Scheme>(ProcessorId, context, false, ct);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception e)
            {
                Logger.Fatal(e, "Cannot get scheme {ProcessorId}", ProcessorId);
            }

            return null;
        }

        /// <summary>
        /// Identifier of processing context once it exists
        /// </summary>
        [DataMember]
        [DbBackendColumn("DataContext", MaxLength = 250, Order = 10)]
        public string DataContextId { get; set; }

        /// <summary>
        /// Процесс, в котором находится выполнение процессора
        /// </summary>
        [DataMember]
        [DbBackendColumn("ProcessId", Order = 15)]
        public int ProcessId { get; set; }

        /// <summary>
        /// Наиболее значимый тип события
        /// </summary>
        [DataMember]
        [DbBackendColumn("MinItemClass", IsNullable = true, ConvertTo = typeof(string), MaxLength = 20, Order = 17)]
        [DbIndex("_minitemclass", 1)]
        public WorkHistoryItemClassEnum? MostImportantEventClass { get; set; }

        /// <summary>
        /// Raised by AddedEvent and recomputed by BuildIndicators; null means never computed.
        /// </summary>
        [DataMember]
        [DbBackendColumn("HasHxRecovery", IsNullable = true, Order = 24)]
        public bool? HasHxRecovery { get; set; }

        [DataMember]
        [DbBackendColumn("HasHttpCalls", IsNullable = true, Order = 25)]
        public bool? HasHttpCalls { get; set; }

        /// <summary>
        /// Последнее сообщение об ошибке
        /// </summary>
        [DataMember]
        [DbBackendColumn("LastError", Order = 35)]
        public string LastError { get; set; }
        
        /// <summary>
        /// ID записи обработки
        /// </summary>
        [DataMember]
        [DbBackendColumn("ProcessingId", Order = 36)]
        [DbIndex("_processingid", 1)]
        public Guid? ProcessingId { get; set; }
        
        /// <summary>
        /// Результат обработки
        /// </summary>
        [DataMember]
        [DbBackendColumn("ProcessingResult", Order = 37, ConvertTo = typeof(int))]
        public ProcessingResultEnum? ProcessingResult { get; set; }
        #endregion

        #region
        
        /// <summary>
        /// The bool wrappers below read an unset flag as false; the setters store a definite value.
        /// </summary>
        [DataMember]
        public bool HasCostReduce
        {
            get => _hasCostReduce.GetValueOrDefault();
            set => _hasCostReduce = value;
        }
        
        [DataMember]
        public bool IsNewTicketDetected
        {
            get => _isNewTicketDetected.GetValueOrDefault();
            set => _isNewTicketDetected = value;
        }

        [DataMember]
        public bool HasIssuedTicket
        {
            get => _hasIssuedTicket.GetValueOrDefault();
            set => _hasIssuedTicket = value;
        }
        
        [DataMember]
        public bool HasVoid
        {
            get => _hasVoid.GetValueOrDefault();
            set => _hasVoid = value;
        }

        [DataMember]
        public bool HasEmail
        {
            get => _hasEmail.GetValueOrDefault();
            set => _hasEmail = value;
        }
        #endregion

        /// <summary>
        /// Returns 0 when the descriptor, its SessionId or a stored entry is missing, so the result
        /// is never null despite the nullable type.
        /// </summary>
        public int? GetLastGdsSessionCallCounter(IExternalSessionDescriptor gdsSession)
        {
            if (gdsSession?.SessionId == null) return 0;
            if (_lastGdsSessionCallCounter.TryGetValue(gdsSession.SessionId, out var lastGdsCallCounter))
                return lastGdsCallCounter;
            return 0;
        }

        /// <summary>
        /// Overwrites any earlier counter for the same SessionId; a descriptor without a SessionId
        /// is ignored.
        /// </summary>
        public void SetLastGdsSessionCallCounter(IExternalSessionDescriptor gdsSession)
        {
            if (gdsSession?.SessionId == null) return;
            _lastGdsSessionCallCounter[gdsSession.SessionId] = gdsSession.CallNumber;
        }

        /// <summary>
        /// Swaps in another instance of the same work item. It throws if no work item is linked
        /// yet, or if the argument is not an IHistoryWorkItem with matching GuidId and ItemType.
        /// </summary>
        public void ReassignWorkItem(object item)
        {
            IHistoryWorkItem workItem;
            if (_workItem == null || (workItem = item as IHistoryWorkItem) == null || WorkItemId != workItem.GuidId || WorkItemType != workItem.ItemType)
                throw new ApplicationException("Reassign is possible to same instance only. Check program code.");
            _workItem = workItem;
        }

        #region IHistorySession
        
        [DataMember]
        public override string Id
        {
            // String form of Index; the setter uses long.Parse, so non-numeric input throws.
            get => Index.ToString();
            protected set => Index = long.Parse(value);
        }

        [DataMember]
        public bool IsEvent => _isEventSession ?? StartUtc == FinishUtc;

        /// <summary>
        /// A closed session returns its cached events. Otherwise it loads events of this session in
        /// the window from StartUtc to FinishUtc, with no upper bound while FinishUtc is still
        /// MinValue. It sorts them by event time, recomputes the indicators, and saves the row
        /// without children only if an indicator changed.
        /// </summary>
        [Obsolete("User Async method")]
        public IHistoryEvent[] GetRecords(DataContext context, bool withDetails = false)
        {
            if (_historyEvents != null && !_inSession) return _historyEvents;

            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter("HistorySession", Index),
                                       new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GreaterOrEqual),
                                       new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order)
                                   };
            if (FinishUtc >= StartUtc)
                searchParameters.Add(new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LessOrEqual));
            
            var hints = context.BackendHints;
            try
            {
                // The extra backend hint applies only to this query; the finally block restores
                // the caller's hints even if the search throws.
                context.BackendHints |= BackendHintEnum.QueryParallelAppend;
                var records = ObjectFabric.SearchObjects<HistoryEvent>(searchParameters, context, false).ToArray();
                // The store orders by Id; this re-sorts by EventTimeUtc so callers get
                // chronological order.
                var ha = records
                        .OrderBy(x => x.EventTimeUtc)
                        .ToArray<IHistoryEvent>();
                if (BuildIndicators(ha))
                {
                    SaveWithoutChildren(context);
                }

                // An open session may still gain events, so only a closed one keeps the result.
                if (!_inSession) _historyEvents = ha;
                return ha;
            }
            finally
            {
                context.BackendHints = hints;
            }
        }

        /// <summary>
        /// Async twin of GetRecords with the same window, sorting, indicator refresh and caching.
        /// </summary>
        public async Task<IHistoryEvent[]> GetRecordsAsync(DataContext context, CancellationToken ct, bool withDetails = false)
        {
            if (_historyEvents != null && !_inSession) return _historyEvents;

            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter("HistorySession", Index),
                                       new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GreaterOrEqual),
                                       new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order)
                                   };
            if (FinishUtc >= StartUtc)
                searchParameters.Add(new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LessOrEqual));
            
            var hints = context.BackendHints;
            try
            {
                context.BackendHints |= BackendHintEnum.QueryParallelAppend;
                var records = (await ObjectFabric.SearchObjectsAsync<HistoryEvent>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
                var ha = records
                        .OrderBy(x => x.EventTimeUtc)
                        .ToArray<IHistoryEvent>();
                if (BuildIndicators(ha))
                {
                    await SaveWithoutChildrenAsync(context, ct);
                }

                if (!_inSession) _historyEvents = ha;
                return ha;
            }
            finally
            {
                context.BackendHints = hints;
            }
        }
        
        /// <summary>
        /// Uses the same time window as GetRecords but passes true as the search's third argument.
        /// It returns the records in Id order with no re-sort, no caching and no indicator update.
        /// </summary>
        public async Task<HistoryEvent[]> GetRecordsForModifyAsync(DataContext context, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter("HistorySession", Index),
                                       new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GreaterOrEqual),
                                       new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order)
                                   };
            if (FinishUtc >= StartUtc)
                searchParameters.Add(new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LessOrEqual));
            var records = (await ObjectFabric.SearchObjectsAsync<HistoryEvent>(searchParameters, context, true, ct).ConfigureAwait(false)).ToArray();
            return records;
        }
        
        /// <summary>
        /// Same window as GetRecords, narrowed to one EventNumber; results come back in Id order.
        /// </summary>
        public async Task<HistoryEvent[]> FindRecordsAsync(DataContext context, int eventNumber, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter("HistorySession", Index),
                                       new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GreaterOrEqual),
                                       new BackendParameter("EventNumber", eventNumber),
                                       new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order)

                                   };
            if (FinishUtc >= StartUtc)
                searchParameters.Add(new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LessOrEqual));
            var records = (await ObjectFabric.SearchObjectsAsync<HistoryEvent>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
            return records;
        }

        /// <summary>
        /// Заполнить поля для навигации
        /// </summary>
        /// <param name="allEvents">События в последовательности</param>
        /// <returns></returns>
        private bool BuildIndicators(IHistoryEvent[] allEvents)
        {
            var result = false;
            var min = allEvents.Length > 0
                          ? allEvents.Min(x => x.EventClass)
                          : default(WorkHistoryItemClassEnum);
            if (MostImportantEventClass != min)
            {
                MostImportantEventClass = min;
                result = true;
            }
            var hasEmail = allEvents.Any(x => x.IsSendEmail);
            if (_hasEmail != hasEmail)
            {
                _hasEmail = hasEmail;
                result = true;
            }
            var hasCostReduce = allEvents.Any(x => x.IsCostReduce);
            if (_hasCostReduce != hasCostReduce)
            {
                _hasCostReduce = hasCostReduce;
                result = true;
            }
            var hasVoid = allEvents.Any(x => x.IsVoid);
            if (_hasVoid != hasVoid)
            {
                _hasVoid = hasVoid;
                result = true;
            }
            var hasIssuedTicket = allEvents.Any(x => x.IsIssueTicket);
            if (_hasIssuedTicket != hasIssuedTicket)
            {
                _hasIssuedTicket = hasIssuedTicket;
                result = true;
            }
            
            var isNewTicketDetected = allEvents.Any(x => x.IsNewTicketDetected);
            if (_isNewTicketDetected != isNewTicketDetected)
            {
                _isNewTicketDetected = isNewTicketDetected;
                result = true;
            }

            var hasHxRecovery = allEvents.Any(x => x.HasHxRecovery);
            if (HasHxRecovery != hasHxRecovery)
            {
                HasHxRecovery = hasHxRecovery;
                result = true;
            }

            var hasHttpCalls = allEvents.Any(x => x.HasHttpCall);
            if (HasHttpCalls != hasHttpCalls)
            {
                HasHttpCalls = hasHttpCalls;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Builds the query for events tied to web calls: events of this session that carry a
        /// GdsSessionId or a ContextId. The window ends at FinishUtc, or 10 minutes after StartUtc
        /// while the session has not finished.
        /// </summary>
        private List<BackendParameter> PrepareBackendParametersForWsRecords(bool showGdsCalls)
        {
            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter("HistorySession", Index),
                                       new BackendParameter("EventTime", StartUtc, BackendParameterCompareEnum.GreaterOrEqual),
                                       new BackendParameter("Id", "ASC", BackendParameterCompareEnum.Order),
                                       new BackendParameter(null, new List<BackendParameter>
                                                                  {
                                                                      new BackendParameter("GdsSessionId", null, BackendParameterCompareEnum.NotEqual),
                                                                      new BackendParameter("ContextId", null, BackendParameterCompareEnum.NotEqual),
                                                                  }, BackendParameterCompareEnum.Or),
                                       FinishUtc >= StartUtc
                                           ? new BackendParameter("EventTime", FinishUtc, BackendParameterCompareEnum.LessOrEqual)
                                           : new BackendParameter("EventTime", StartUtc.AddMinutes(10), BackendParameterCompareEnum.LessOrEqual)
                                   };
            // Without showGdsCalls the search is further limited to events whose EventNumber is
            // one of the three listed values.
            if (!showGdsCalls)
            {
                searchParameters.Add(new BackendParameter(null, new List<BackendParameter>
                                                                {
                                                                    new BackendParameter("EventNumber", 5010),
                                                                    new BackendParameter("EventNumber", 5021),
                                                                    new BackendParameter("EventNumber", 5177)
                                                                }, BackendParameterCompareEnum.Or));
            }
            return searchParameters;
        }
        
        /// <summary>
        /// Collects the context ids (starting with this session's DataContextId) and the external
        /// session ids named by the events. It returns the end of the web-log window, which is
        /// FinishUtc unless that is not after StartUtc and there are events; then it is the latest
        /// event time. Example: start 10:00, FinishUtc MinValue, events at 10:01 and 10:03 give
        /// 10:03. With no events, FinishUtc is returned as is.
        /// </summary>
        private DateTime PrepareGetWsParameters(List<HistoryEvent> records, out HashSet<string> callContextIds, out HashSet<string> sessionIds)
        {
            callContextIds = new HashSet<string>();
            if (!string.IsNullOrEmpty(DataContextId)) callContextIds.Add(DataContextId);
            sessionIds = new HashSet<string>();
            foreach (var r in records)
            {
                if (!string.IsNullOrEmpty(r.ContextId))
                {
                    callContextIds.Add(r.ContextId);
                }

                if (!string.IsNullOrEmpty(r.GdsSessionId))
                {
                    sessionIds.Add(r.GdsSessionId);
                }
            }
            var finishUtc = FinishUtc;
            if (finishUtc <= StartUtc && records.Count > 0)
                finishUtc = records.Max(x => x.EventTimeUtc);
            return finishUtc;
        }

        /// <summary>
        /// Reads the related web-log entries from the archive for StartUtc to the computed finish.
        /// Context ids are passed only when showGdsCalls is set, otherwise an empty array. A null
        /// result from the reader becomes an empty array.
        /// </summary>
        public IWebLogStoredData[] GetWSCalls(DataContext context, bool showGdsCalls = false)
        {
            var searchParameters = PrepareBackendParametersForWsRecords(showGdsCalls);
            var records = ObjectFabric.SearchObjects<HistoryEvent>(searchParameters, context, false);

            var finishUtc = PrepareGetWsParameters(records, out var callContextIds, out var sessionIds);
            var webAccessArchivedReader = new WebLogReader(new TgWebLogSettings());
            if (webAccessArchivedReader.HasRecords(StartUtc, finishUtc))
                return webAccessArchivedReader.Get(showGdsCalls ? callContextIds.ToArray() : Array.Empty<string>(),
                                                   sessionIds.ToArray(), StartUtc, finishUtc) ?? Array.Empty<IWebLogStoredData>();
            return Array.Empty<IWebLogStoredData>();
        }
        
        /// <summary>
        /// Like GetWSCalls, but it returns an empty array at once when no matching events exist.
        /// The reader's GetAsync result is returned unchanged.
        /// </summary>
        public async Task<IWebLogStoredData[]> GetWsCallsAsync(DataContext context, bool showGdsCalls, CancellationToken ct)
        {
            var searchParameters = PrepareBackendParametersForWsRecords(showGdsCalls);
            var records = await ObjectFabric.SearchObjectsAsync<HistoryEvent>(searchParameters, context, false, ct);
            if (records.Count == 0) return Array.Empty<IWebLogStoredData>();
                
            var finishUtc = PrepareGetWsParameters(records, out var callContextIds, out var sessionIds);
            var webAccessArchivedReader = new WebLogReader(new TgWebLogSettings());
            if (await webAccessArchivedReader.HasRecordsAsync(StartUtc, finishUtc, ct))
                return await webAccessArchivedReader.GetAsync(showGdsCalls ? callContextIds.ToArray() : Array.Empty<string>(),
                                                              sessionIds.ToArray(), StartUtc, finishUtc, ct);
            return Array.Empty<IWebLogStoredData>();
        }
        
        /// <summary>
        /// Fetches one stored web-log entry by its full key from the archive reader.
        /// </summary>
        public static IWebLogStoredData GetWebLogStoredData(DataContext context, string fullKey)
        {
            var webAccessArchivedReader = new WebLogReader(new TgWebLogSettings());
            return webAccessArchivedReader.GetData(fullKey);
        }

        /// <summary>
        /// Creates the Postgres objects and returns false for any other dialect or on any
        /// exception, which is written to standard error. The trigger function is created first
        /// because the trigger at the end of the second script refers to it.
        /// </summary>
        [DbBackendCreateTableMethod]
        public static bool CreateTable(DbConnection conn, DbBackend dbBackend)
        {
            if (dbBackend.SqlDialect != SqlDialectEnum.Postgre) return false;
            try
            {
                // The trigger names a child table historysession_YYYYMM from the row's start. If
                // the table is missing, it creates it with a CHECK for that month, the database
                // owner as owner, and four indexes, ignoring any creation error. It then inserts
                // the row there, skipping duplicate ids, and returns NULL so the parent table
                // itself keeps no row. Postgres queries on historysession include inherited
                // children, which is how the Id search in CreateHistorySession finds the row.
                using (var command = conn.Command(@"CREATE OR REPLACE FUNCTION historysession_insert_trigger()
RETURNS TRIGGER AS $$
DECLARE 
	tablename varchar;
	from_date varchar;
	to_date varchar;
	texist varchar;
	own name;
BEGIN
	tablename :='historysession_' || to_char(NEW.start, 'YYYYMM');
	EXECUTE format('SELECT relname FROM pg_class where relname=%L', tablename)  INTO texist;
	IF texist IS NULL THEN
		begin
			from_date := to_char(date_trunc('month',NEW.start), 'YYYYMMDD');
			to_date :=  to_char(date_trunc('month', NEW.start)+interval '1 month', 'YYYYMMDD');

			SELECT u.usename INTO own
			 FROM pg_database d
			  JOIN pg_user u ON (d.datdba = u.usesysid)
			 WHERE d.datname = (SELECT current_database());
			EXECUTE format('CREATE TABLE IF NOT EXISTS %I (
				CONSTRAINT %I PRIMARY KEY (id),
				CHECK ( start >= DATE %L AND start < DATE %L )
			) INHERITS (historysession);
			ALTER TABLE %I OWNER TO %I;
			CREATE INDEX %I ON %I (start ASC);
			CREATE INDEX %I ON %I (workitem);
			CREATE INDEX %I ON %I (processingid);
			CREATE INDEX %I ON %I (minitemclass);',
						tablename, tablename||'_pk', 
						from_date, to_date, 
						tablename, own,
						'idx_' || tablename || '_start', tablename,
						'idx_' || tablename || '_workitem', tablename,
						'idx_' || tablename || '_processingid', tablename,
						'idx_' || tablename || '_minitemclass', tablename
							);
		exception when others then
		end;
	END IF;
	EXECUTE format('INSERT INTO %I SELECT $1.* ON CONFLICT (id) DO NOTHING', tablename)
	USING NEW;
	RETURN NULL;
END;
	$$
LANGUAGE plpgsql;"))
                    command.ExecuteNonQuery();
                // Creates the parent table with a bigserial id, whose default is applied before
                // the BEFORE INSERT trigger copies the row into the monthly child table.
                using (var command = conn.Command(
                                                  "CREATE TABLE historysession\n(\n\tid bigserial NOT NULL,\n\tworkitem uuid NOT NULL,\n\tstartdate date NULL,\n\tstart timestamp with time zone NOT NULL,\n\tfinish timestamp with time zone NOT NULL,\n\tdatacontext character varying(250),\n\tprocessid integer NOT NULL,\n\tlastsave timestamp with time zone,\n\tworkitemtype character varying(500),\n\tprocessortype character varying(500),\n\tprocessorid character varying(120),\n\tprocessorname character varying(120),\n\thostname text NOT NULL,\n\tappname text NOT NULL,\n\tminitemclass character varying(20),\n\thascostreduce boolean,\n\thasissuedticket boolean,\n\thasvoid boolean,\n\thasemail boolean,\n\thashxrecovery boolean,\n\thashttpcalls boolean,\n\tprocessingid uuid,\n\tprocessingresult integer,\n\tlasterror text,\n\teventsession boolean,\n\tisnewticketdetected boolean,\n\tCONSTRAINT historysession_pkey PRIMARY KEY (id)\n);\nCREATE TRIGGER insert_historysession_trigger\n  BEFORE INSERT\n  ON historysession\n  FOR EACH ROW\n  EXECUTE PROCEDURE historysession_insert_trigger();"))
                    command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"CreateTable exception: {e}");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the same function, table and trigger script as text for the Postgres dialect.
        /// </summary>
        [DbBackendCreateTableSqlMethod(SqlDialectEnum.Postgre)]
        public static string CreateTableSql()
        {
            return @"CREATE OR REPLACE FUNCTION historysession_insert_trigger()
RETURNS TRIGGER AS $$
DECLARE 
	tablename varchar;
	from_date varchar;
	to_date varchar;
	texist varchar;
	own name;
BEGIN
	tablename :='historysession_' || to_char(NEW.start, 'YYYYMM');
	EXECUTE format('SELECT relname FROM pg_class where relname=%L', tablename)  INTO texist;
	IF texist IS NULL THEN
		begin
			from_date := to_char(date_trunc('month',NEW.start), 'YYYYMMDD');
			to_date :=  to_char(date_trunc('month', NEW.start)+interval '1 month', 'YYYYMMDD');

			SELECT u.usename INTO own
			 FROM pg_database d
			  JOIN pg_user u ON (d.datdba = u.usesysid)
			 WHERE d.datname = (SELECT current_database());
			EXECUTE format('CREATE TABLE IF NOT EXISTS %I (
				CONSTRAINT %I PRIMARY KEY (id),
				CHECK ( start >= DATE %L AND start < DATE %L )
			) INHERITS (historysession);
			ALTER TABLE %I OWNER TO %I;
			CREATE INDEX %I ON %I (start ASC);
			CREATE INDEX %I ON %I (workitem);
			CREATE INDEX %I ON %I (processingid);
			CREATE INDEX %I ON %I (minitemclass);',
						tablename, tablename||'_pk', 
						from_date, to_date, 
						tablename, own,
						'idx_' || tablename || '_start', tablename,
						'idx_' || tablename || '_workitem', tablename,
						'idx_' || tablename || '_processingid', tablename,
						'idx_' || tablename || '_minitemclass', tablename
							);
		exception when others then
		end;
	END IF;
	EXECUTE format('INSERT INTO %I SELECT $1.* ON CONFLICT (id) DO NOTHING', tablename)
	USING NEW;
	RETURN NULL;
END;
	$$
LANGUAGE plpgsql;
CREATE TABLE historysession
(
	id bigserial NOT NULL,
	workitem uuid NOT NULL,
	startdate date NULL,
	start timestamp with time zone NOT NULL,
	finish timestamp with time zone NOT NULL,
	datacontext character varying(250),
	processid integer NOT NULL,
	lastsave timestamp with time zone,
	workitemtype character varying(500),
	processortype character varying(500),
	processorid character varying(120),
	processorname character varying(120),
	hostname text NOT NULL,
	appname text NOT NULL,
	minitemclass character varying(20),
	hascostreduce boolean,
	hasissuedticket boolean,
	hasvoid boolean,
	hasemail boolean,
	hashxrecovery boolean,
	hashttpcalls boolean,
	processingid uuid,
	processingresult integer,
	lasterror text,
	eventsession boolean,
	isnewticketdetected boolean,
	CONSTRAINT historysession_pkey PRIMARY KEY (id)
);
CREATE TRIGGER insert_historysession_trigger
  BEFORE INSERT
  ON historysession
  FOR EACH ROW
  EXECUTE PROCEDURE historysession_insert_trigger();";
        }

        /// <summary>
        /// Clears ProcessingId on every session that carries it and started on or after midnight of
        /// the date one month before now, saving each one. Older sessions keep the id.
        /// </summary>
        public static void DropProcessingId(DataContext context, Guid processingId)
        {
            var searchParameters = new List<BackendParameter>
                                   {
                                       new BackendParameter("ProcessingId", processingId),
                                       new BackendParameter("Start", DateTime.UtcNow.AddMonths(-1).Date, BackendParameterCompareEnum.GreaterOrEqual)
                                   };
            var searchResult = ObjectFabric.SearchObjects<HistorySession>(searchParameters, context, true);
            foreach (var historySession in searchResult)
            {
                historySession.ProcessingId = null;
                historySession.Save(context, false);
            }
        }
        #endregion
    }
}
