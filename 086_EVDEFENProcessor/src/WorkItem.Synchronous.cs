/*
 * Defines the persisted base for scheduled work items. Each instance is a database row keyed by a
 * GUID. It points at a main object by type name and id, and keeps attached data objects, markers
 * and email ids. A worker picks candidates with the static FindToStartCandidatesAsync searches and
 * may call MarkPreRunAsync, which CancelPreRunProcessingAsync can undo. It then calls RunAsync,
 * which marks the run, calls the subclass's OnRunAsync and maps the outcome or exception to
 * FinishAsync, CompleteAsync, PauseAsync, PostponeAsync, ErrorAsync or FatalAsync. Errors and
 * postpones pass through ErrorShield, which counts repeats per error sign and can turn the
 * instance fatal. Requests from users or other code (run now or later, markers, mark as completed)
 * take a CoreClient mutex on the instance before changing and saving it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Nito.AsyncEx;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Errors;
using EVDEFEN.Mail;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using Serilog;
using Serilog.Events;
using SerilogTracing;
using ILogger = Serilog.ILogger;

namespace EVDEFEN.Processor
{
    /// <summary>
    /// Abstract base for every work item row. The PostgreSQL expression index on UPPER(processor)
    /// with text_pattern_ops lets prefix LIKE searches on the processor column use an index
    /// regardless of case, which fits the machine-name prefix search in
    /// ClearAbandonedProcessingsAsync.
    /// </summary>
    [DbIndexEx("_proc", SqlDialectEnum.PostgreSql, new[] { "UPPER(processor) text_pattern_ops" })]
    public abstract class WorkItem : PersistentObject, IDataContextToken, IHistoryWorkItem
    {
        // Token added to the DataContext while a pre-run or run is under way. Main-item loading
        // checks it to decide whether a load failure should postpone, fail or stop the instance
        // instead of only recording the error.
        public static readonly string RunToken = "WorkItemRun";
        // Token added by MarkPreRunAsync and removed again by MarkRunAsync, so a context carries
        // it only between the pre-run step and the real run.
        public static readonly string PreRunToken = "WorkItemPreRun";
        public static readonly string OptimizationSchemeToken = "WorkItemOptimizationSchemeToken";
        private readonly ILogger _logger = Log.ForContext<WorkItem>();

        [DbBackendColumn("ParentId", MaxLength = 100, IsNullable = false, Order = 3)]
        [DbIndex("_3")]
        public string ParentId { get; protected set; } = string.Empty;

        // Constructor for loading an existing row: only the in-memory defaults are set, and the
        // persisted columns such as Id, NextRun and ParentId are filled in later by the backend.
        protected WorkItem(bool editMode) : base(editMode)
        {
            GuidId = Guid.NewGuid();
            Created = DateTime.UtcNow;
            State = WorkItemStateEnum.Unknown;
            Memory = new WorkItemMemory(this);
        }

        // Shared constructor for new instances. A positive start delay schedules the first run
        // that far ahead; zero or a negative delay makes the item due at once. For example, a
        // delay of 30 seconds gives NextRun = now + 30 s.
        private WorkItem(string parentId, TimeSpan startDelay) : base(true)
        {
            ParentId = parentId;
            GuidId = Guid.NewGuid();
            Created = DateTime.UtcNow;
            State = WorkItemStateEnum.Unknown;
            NextRun = startDelay > TimeSpan.Zero ? DateTime.UtcNow.Add(startDelay) : DateTime.UtcNow;
            Memory = new WorkItemMemory(this);
            DefaultQueuePriority = JobPriorityEnum.Normal;
        }

        // Builds an instance around an already loaded main object. Marking all items as loaded
        // skips the backend round trip in LoadAllItemsAsync, and a null main item leaves the type
        // unset and the id empty.
        protected WorkItem(string parentId, IPersistentObject mainItem) : this(parentId, TimeSpan.Zero)
        {
            _allItemsLoaded = true;
            MainItem = mainItem;
            MainItemType = mainItem?.GetType();
            MainItemId = mainItem?.Id ?? "";
        }

        // Splits a combined full id into type and id through ObjectFabric.ParseFullId; the type
        // comes back as an out parameter and the id as the return value, with null replaced by an
        // empty string.
        [Obsolete("Use type and id separately")]
        protected WorkItem(string parentId, string mainItemFullId, TimeSpan startDelay) : this(parentId, startDelay)
        {
            MainItemId = ObjectFabric.ParseFullId(mainItemFullId, out var type, out var id) ?? "";
            if (!string.IsNullOrEmpty(MainItemId) && !string.IsNullOrEmpty(id)) _logger.Warning("Cannot parse FullId {FullId}", mainItemFullId);
            MainItemType = type;
        }

        // Stores the main item type as its short assembly-qualified name so it can be resolved
        // again later with Type.GetType in MainItemType.
        protected WorkItem(string parentId, Type mainItemType, string mainItemId, TimeSpan startDelay, string requestRunInfo = null) : this(parentId, mainItemType.AssemblyQualifiedShortName(), mainItemId, startDelay, requestRunInfo)
        {
        }

        // Stores the type by name without resolving it; resolution happens lazily in MainItemType.
        // The optional run info is saved in the RunInfo column.
        protected WorkItem(string parentId, string mainItemTypeName, string mainItemId, TimeSpan startDelay, string requestRunInfo = null) : this(parentId, startDelay)
        {
            MainItemTypeName = mainItemTypeName;
            MainItemId = mainItemId;
            RequestRunInfo = requestRunInfo;
        }

        #region IDataContextToken implementation

        public int DataContextTokenPriority => 15;
        // Builds a token such as "SchemeInstance:<guid>[3]"; including RunCounter makes the token
        // differ on every run of the same instance.
        public string DataContextToken => $"{GetType().Name}:{GuidId.ToString()}[{RunCounter}]";

        #endregion

        #region override PersistentObject

        public override string Id
        {
            get => GuidId.ToString();
            // Accepts either a bare GUID or a value whose first '/'-separated segment is a GUID.
            // Blank input and input whose first segment does not parse leave GuidId unchanged.
            protected set
            {
                if (string.IsNullOrWhiteSpace(value)) return;
                var arr = value.Split('/');
                if (Guid.TryParse(arr[0], out var guid))
                    GuidId = guid;
            }
        }

        // Rows are looked up by the Id column only, compared with the GUID key.
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var parameters = new List<BackendParameter>
            {
                new BackendParameter("Id", GuidId, BackendParameterCompareEnum.Equal)
            };

            return parameters;
        }
        #endregion

        #region Fields and properties

        private DateTime _created;

        [DbBackendColumn("NextRun", DateTimeKindProcessing = DateTimeKindProcessingEnum.AssumeUtc, Order = 6)]
        [DbIndex("_2", 1)]
        [DbIndex("_4", 2)]
        private DateTime? _nextRun;

        // Set once every attached data object has been fetched in a usable sync state; volatile
        // because LoadAllItemsAsync reads it before and after taking the async lock.
        private volatile bool _allItemsLoaded;
        protected volatile IPersistentObject MainItem;

        [DbBackendColumn("MainItemType", Order = 17)]
        [DbIndex("_mit", 1)]
        private string _mainItemTypeName;

        private Type _mainItemType;

        [DbBackendColumn("MainItemId", Order = 17)]
        [DbIndex("_miid", 1)]
        private string _mainItemId;

        // Lazily loaded list of WorkItemData rows; null means not loaded yet. Guarded by
        // _workItemDataListLock when it is first created or changed.
        private volatile List<WorkItemData> _workItemDataList;
        // Backing list of the resolved data objects; the read-only wrapper in _workItemDataObjects
        // is rebuilt from it. Null until GetWorkItemDataObjects first runs.
        private List<IPersistentObject> _workItemDataObjectList;
        private ReadOnlyCollection<IPersistentObject> _workItemDataObjects;
        // Started in MarkRunAsync and stopped by StopRunCounter; its elapsed time becomes
        // LastProcessDuration.
        private Stopwatch _stopwatch;
        private Guid _guidId;
        private JobPriorityEnum? _queuePriority;
        private JobPriorityEnum? _defaultQueuePriority;
        private readonly SemaphoreSlim _workItemDataListLock = new(1, 1);
        private readonly SemaphoreSlim _workItemDataObjectsLock = new(1, 1);

        [DbBackendColumn("Id", IsKey = true, Order = 0)]
        public Guid GuidId
        {
            get => _guidId;
            // Changing the id replaces Memory with a new WorkItemMemory, so memory is always bound
            // to the current GUID. Setting the same value keeps the existing memory.
            protected set
            {
                if (_guidId == value) return;
                _guidId = value;
                Memory = new WorkItemMemory(this);
            }
        }
        [DbBackendColumn(Order = 2, DateTimeKindProcessing = DateTimeKindProcessingEnum.AssumeUtc)]
        [DbIndex("_3", order: 2, IsDescendant = true)]
        public DateTime Created
        {
            // Returns the stored value marked as UTC, whatever kind the backend produced.
            get => DateTime.SpecifyKind(_created, DateTimeKind.Utc);
            private set => _created = value;
        }

        [DbBackendColumn("DefaultQueuePriority", Order = 4, MaxLength = 20, ConvertTo = typeof(string))]
        public JobPriorityEnum? DefaultQueuePriority
        {
            // Reads fall back to Normal when nothing was stored, so the getter never returns null.
            get => _defaultQueuePriority ?? JobPriorityEnum.Normal;
            set => _defaultQueuePriority = value;
        }

        [DbBackendColumn("QueuePriority", Order = 4, MaxLength = 20, ConvertTo = typeof(string))]
        [DbIndex("_4")]
        public JobPriorityEnum? QueuePriority
        {
            // Like DefaultQueuePriority, the getter returns Normal when the field is null, which
            // means callers comparing QueuePriority with null always see a value.
            get => _queuePriority ?? JobPriorityEnum.Normal;
            set => _queuePriority = value;
        }

        [DbBackendColumn("State", Order = 4, ConvertTo = typeof(byte))]
        [DbIndex("_1")]
        [DbIndex("_4", order: 4)]
        public WorkItemStateEnum State { get; protected set; }

        [DbBackendColumn("PreviousState", Order = 4, IsNullable = true, ConvertTo = typeof(byte))]
        public WorkItemStateEnum? PreviousState { get; private set; }

        [DbBackendColumn("ProcessingResult", Order = 4, ConvertTo = typeof(int))]
        public ProcessingResultEnum? ProcessingResult { get; set; }

        [DbBackendColumn("MinItemClass", IsNullable = true, ConvertTo = typeof(string), MaxLength = 20, Order = 4)]
        public WorkHistoryItemClassEnum? MostImportantEventClass { get; set; }

        [DbBackendColumn(Order = 5, DateTimeKindProcessing = DateTimeKindProcessingEnum.AssumeUtc)]
        [DbIndex("_1", order: 2)]
        [DbIndex("_started")]
        [DbIndex("_4", order: 3)]
        public DateTime? Started { get; private set; }

        public DateTime? NextRun
        {
            get => _nextRun;
            // When a forced start delay has been requested, any later run time is pulled in to now
            // + that delay. Example: with a five-minute forced delay, assigning now + 1 hour
            // stores now + 5 minutes; assigning now + 2 minutes is kept. A null value is stored as
            // given.
            protected set
            {
                _nextRun = value;
                if (value.HasValue && NextForcedStartDelay.HasValue && DateTime.UtcNow.Add(NextForcedStartDelay.Value) < value.Value) _nextRun = DateTime.UtcNow.Add(NextForcedStartDelay.Value);
            }
        }

        // Only takes effect on later assignments to NextRun; the current NextRun is not changed by
        // this call.
        public void RequestForcedStart(TimeSpan nextForcedStartDelay) => NextForcedStartDelay = nextForcedStartDelay;

        // Has no column attribute, unlike its neighbours, and is only read by the NextRun setter.
        public TimeSpan? NextForcedStartDelay { get; private set; }

        [DbBackendColumn(Order = 7, DateTimeKindProcessing = DateTimeKindProcessingEnum.AssumeUtc)]
        public DateTime? Finished { get; protected set; }

        [DbBackendColumn(Order = 8)]
        public int RunCounter { get; protected set; }

        [DbBackendColumn(Order = 9)]
        public int FailCounter { get; protected set; }

        [DbBackendColumn(Order = 10)]
        public string PostponeReason { get; set; }

        [DbBackendColumn(Order = 11)]
        public string ResultSource { get; set; }

        [DbBackendColumn(Order = 15)]
        public TimeSpan? LastProcessDuration { get; private set; }

        [DbBackendColumn(Order = 16)]
        public string LastError { get; private set; }

        public string GetMainItemError { get; set; }
        public bool IsTemporaryError { get; set; }

        public bool DryRun { get; private set; }

        // Sets the flag on both the instance and the context.
        public void SetDryRun(DataContext context)
        {
            DryRun = true;
            context.SetDryRun(true);
        }

        // Runs one processing cycle. It marks the instance as running, calls the subclass's
        // OnRunAsync, and turns each failure kind into its own state change. It then copies the
        // result into the history session and saves the whole item including children.
        // SuccessfullyCompleted starts true and is cleared by the error, fatal and postpone paths.
        public async Task RunAsync(bool dryRun, DataContext context, CancellationToken ct)
        {
            using var runActivity = _logger.StartActivity(LogEventLevel.Debug, "RunAsync Id={InstanceId} dryRun={DryRun} MainItemId={MainItemId} MainItemTypeName={MainItemTypeName}", GuidId, dryRun, MainItemId, MainItemTypeName);
            if (dryRun) SetDryRun(context);
            if (context == null) throw new ArgumentNullException(nameof(context));
            // A completed instance may run again only while it has a next run time; a completed
            // one with no NextRun is treated as done for good.
            if (State == WorkItemStateEnum.Completed && !NextRun.HasValue) throw new ApplicationException("Cannot run completed instance");

            SuccessfullyCompleted = true;
            ProcessingResult = ProcessingResultEnum.InProgress;
            // Runs the whole cycle under the back-office culture, so formatting inside OnRunAsync
            // does not depend on the calling thread's culture.
            using var _ = new CultureDomain(GlobalSettings.BackofficeCulture);

            // Marks the run before the try block, so an exception thrown by MarkRunAsync itself
            // leaves this method without any of the error mapping below.
            await MarkRunAsync(context, ct);
            try
            {
                await OnRunAsync(context, ct);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (FatalFunctionCallException ex)
            {
                // The result is set before FatalAsync, which keeps this value because it only
                // overwrites results other than FatalFromPostpone.
                ProcessingResult = ProcessingResultEnum.FatalError;
                _logger.Warning(ex, "Instance {Id} will be stopped after fatal error", Id);
                var fatalHistoryEvent = HistoryItemProcessingFatalException.Record(context, ex);
                await FatalAsync(context, ex.Source, ex.Message, fatalHistoryEvent);
            }
            catch (BreakProcessingException ex)
            {
                _logger.Error(ex, "Instance {Id}", Id);
                var errorHistoryEvent = HistoryItemProcessingBreakException.Record(context, ex);
                await ErrorAsync(context, ex.Source, errorHistoryEvent, ex.StackTrace);
            }
            catch (PostponeNeededException ex)
            {
                _logger.Warning(ex, "Instance {Id}", Id);
                await PostponeAsync(context, ex);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Instance {Id}", Id);

                var errorHistoryEvent = HistoryItemProcessingException.Record(context, ex);
                await ErrorAsync(context, ex.Source, errorHistoryEvent, ex.StackTrace);
            }

            // Copies the run's result into the history session only when the session has none yet,
            // then takes the most important event class back from the session for the
            // MostImportantEventClass column.
            if (HistorySession is { } hs)
            {
                hs.ProcessingResult ??= ProcessingResult;
                MostImportantEventClass = HistorySession.MostImportantEventClass;
            }

            await OnRunIsFinishedAsync(context);
            // A full save: OnAfterSave also writes the data list, the main item and memory, and
            // broadcasts the change.
            await SaveAsync(context, false, CancellationToken.None);
            _logger.Debug("Run: Work item {Id} saved. ErrorCount: {ErrorCount}. ErrorText:{ErrorText} MainItemFullId:{MainItemFullId}", Id, ErrorCount, ErrorText, MainItemFullId);
        }

        // Default end-of-run hook writes the stop trace. Overrides that replace it must write the
        // trace themselves.
        protected virtual Task OnRunIsFinishedAsync(DataContext context)
        {
            WriteStopTrace(context, SuccessfullyCompleted);
            return Task.CompletedTask;
        }

        public bool SuccessfullyCompleted { get; protected set; }

        // Granularity used when rounding next run and postpone times; subclasses can widen it.
        protected virtual TimeSpan NextRunAndPostponeTimesRoundInterval => TimeSpan.FromSeconds(1);

        // Fetches every attached data object once and reports whether all of them are usable. A
        // missing object, or a dual object whose sync state is not Preserved, NotExists or
        // DoNotSync, counts as not loaded. In that case the method returns false and the next call
        // tries again. The flag is checked again inside the lock so concurrent callers load only
        // once.
        public async Task<bool> LoadAllItemsAsync(DataContext context, CancellationToken ct)
        {
            if (_allItemsLoaded) return true;

            using (await _loadAllItemsLock.LockAsync(ct).ConfigureAwait(false))
            {
                if (_allItemsLoaded) return true;

                var contextBackendHints = context.BackendHints;
                try
                {
                    // 12781 Preven cache loss on just loaded objects before restore it! 
                    context.BackendHints |= BackendHintEnum.Cache;
                    // Replaces the cached list with a fresh read from the backend, discarding any
                    // list built earlier in this instance.
                    _workItemDataList = WorkItemData.GetList(GuidId, context, EditMode);
                    var loaded = true;
                    foreach (var workItemData in _workItemDataList)
                    {
                        var item = await workItemData.GetItemAsync(context, ct); //#38181
                        if (item == null
                            || item is IDualObject dualItem
                            && dualItem.SyncState != SyncStateEnum.Preserved
                            && dualItem.SyncState != SyncStateEnum.NotExists
                            && dualItem.SyncState != SyncStateEnum.DoNotSync)
                            loaded = false;
                    }

                    _allItemsLoaded = loaded;
                }
                finally
                {
                    // Restores the caller's hints even when a load throws, so the temporary cache
                    // hint never leaks out of this method.
                    context.BackendHints = contextBackendHints;
                }
            }

            return _allItemsLoaded;
        }

        // Set after a fatal load failure so later calls return null without trying the backend
        // again.
        public bool MainItemLoadBlocked { get; set; }

        // Synchronous wrapper that blocks on GetMainItemAsync without cancellation and without
        // dropping the cache.
        public IPersistentObject GetMainItem(DataContext context) => AsyncHelpers.RunSync(() => GetMainItemAsync(context, CancellationToken.None, false));
        // Resolves the main object, trying the context's object cache first and then the backend.
        // A failed load stores the message in GetMainItemError and returns null. Postpone, fatal
        // and general errors also change the instance's state when the context carries RunToken.
        // Passing dropCache skips the context lookup and forces a reload.
        public async Task<IPersistentObject> GetMainItemAsync(DataContext context, CancellationToken ct, bool dropCache = false)
        {
            if (context == null) throw new ArgumentNullException(nameof(context));
            context.LastFillResult = null;

            // Outside edit mode, an id containing '%' is not loaded at all and null is returned.
            if (!EditMode && MainItemId.IndexOf('%') >= 0) return null;
            if (MainItemType == null) return null;
            var exist = dropCache ? null : context.FindPersistentObject(MainItemType, MainItemId);
            if (exist != null)
            {
                // An object already registered in the context replaces the cached reference, so
                // the work item and the context share one instance.
                if (!ReferenceEquals(MainItem, exist)) MainItem = exist;
            }

            if (!MainItemLoadBlocked && (MainItem == null || dropCache))
            {
                using (await _mainItemLock.LockAsync(ct))
                {
                    // Checked again under the lock because another caller may have loaded the item
                    // or blocked loading while this one waited.
                    if ((dropCache || MainItem == null) && !MainItemLoadBlocked)
                    {
                        try
                        {
                            var mainItem = await ObjectFabric.GetObjectAsync(MainItemType ?? throw new InvalidOperationException("MainItemType should be set"), MainItemId, context, EditMode, ct);
                            // In edit mode, when the loaded object reports a different id that
                            // contains no '%' and IsCorrectIdUpdate accepts the change, the stored
                            // id is switched to the new one and the work item is saved. Dual
                            // objects in DoNotSync state keep the old id.
                            if (EditMode && mainItem != null && MainItemId != mainItem.Id && mainItem.Id.IndexOf('%') == -1 && mainItem.IsCorrectIdUpdate(MainItemId))
                            {
                                var needToSave = false;
                                var dual = mainItem as IDualObject;
                                if (dual == null || dual.SyncState != SyncStateEnum.DoNotSync)
                                {
                                    if (MainItemId != mainItem.Id)
                                    {
                                        _logger.Debug("Update main item id from '{OldId}' to '{NewId}'. dual.SyncState={SyncState}", MainItemId, mainItem.Id, dual?.SyncState);
                                        MainItemId = mainItem.Id;
                                        needToSave = true;
                                    }
                                }

                                if(needToSave)
                                {
                                    try
                                    {
                                        // A failed save is only logged, so the in-memory
                                        // MainItemId stays updated even if the row still holds the
                                        // old id.
                                        await SaveAsync(context, EditMode, CancellationToken.None);
                                    }
                                    catch (Exception e)
                                    {
                                        _logger.Error(e, "Cannot save after MainItemId update");
                                    }
                                }
                                
                            }
                            MainItem = mainItem;
                        }
                        catch (PostponeNeededException ex)
                        {
                            _logger.Debug(ex, "PostponeNeededException on {Id}", Id);
                            GetMainItemError = ex.Reason;
                            MainItem = null;
                            // Only a run in progress turns a postpone request into a postponed
                            // state; outside a run the error is only recorded.
                            if (context.HasToken(RunToken, false)) await PostponeAsync(context, ex);
                        }
                        catch (FatalFunctionCallException ex)
                        {
                            _logger.Debug(ex, "FatalFunctionCallException on {Id}", Id);
                            GetMainItemError = ex.Message;
                            // A fatal call failure blocks further loads for the life of this
                            // object and, during a run, stops the instance.
                            MainItemLoadBlocked = true;
                            MainItem = null;
                            if (context.HasToken(RunToken, false)) await FatalAsync(context, "Main item loading", ex);
                        }
                        catch (BackendException ex)
                        {
                            _logger.Debug(ex, "BackendException on {Id}", Id);
                            GetMainItemError = ex.Message;
                            // Backend failures never change state here; IsTemporaryError lets
                            // callers tell transient failures from lasting ones.
                            IsTemporaryError = ex.IsTemporaryError;
                            MainItem = null;
                        }
                        catch (ObjectLockException ex)
                        {
                            _logger.Debug(ex, "ObjectLockException on {Id}", Id);
                            GetMainItemError = ex.Message;
                            MainItem = null;
                        }
                        catch (OperationCanceledException)
                        {
                            _logger.Debug("GetMainItemAsync canceled");
                            GetMainItemError = "Main item load was canceled.";
                            MainItem = null;
                        }
                        catch (Exception ex)
                        {
                            _logger.Warning(ex, "GetMainItemAsync");
                            GetMainItemError = ex.Message;
                            if (context.HasToken(RunToken, false))
                            {
                                // During a run, an unexpected load failure is recorded as a
                                // processing error with the randomized retry delay from
                                // ErrorAsync.
                                await ErrorAsync(context, "MainItemLoading", ex);
                            }
                            MainItem = null;
                        }
                    }
                }
            }

            return MainItem;
        }

        [Obsolete("#13742 Try to use MainItemTypeName and MainItemId instead of FullId")]
        [DbIndex("MainItem")]
        [DbBackendColumn("MainItem", MaxLength = 250, Order = 17)]
        public string MainItemFullId => ObjectFabric.MakeFullId(MainItemTypeName, MainItemId);

        public string MainItemTypeName
        {
            get => _mainItemTypeName ?? string.Empty;
            set
            {
                // Changing the type name clears the resolved type and the cached main object, so
                // the next access reloads with the new type.
                if (_mainItemTypeName != value)
                {
                    _mainItemTypeName = value;
                    _mainItemType = null;
                    MainItem = null;
                }
            }
        }

        public Type MainItemType
        {
            // The resolved type is not cached by the getter: while _mainItemType is null, each
            // read calls Type.GetType on the name again. An unknown name yields null.
            get => _mainItemType != null
                ? _mainItemType
                : string.IsNullOrEmpty(MainItemTypeName)
                    ? null
                    : Type.GetType(MainItemTypeName);

            // Sets the type and name together. Unlike the name and id setters, it does not clear
            // the cached main object.
            set
            {
                _mainItemType = value;
                _mainItemTypeName = value != null ? DiagnosticHelper.AssemblyQualifiedShortName(value) : null;
            }
        }

        public string MainItemId
        {
            get => _mainItemId ?? string.Empty;
            set
            {
                // A new id drops the cached main object so it is reloaded under the new id.
                if (_mainItemId != value)
                {
                    _mainItemId = value;
                    MainItem = null;
                }
            }
        }

        [DbBackendColumn("Markers", Order = 18)]
        protected string MarkersString
        {
            // Joins distinct markers with commas, for example "A,B,A" is stored as "A,B". Distinct
            // here is case-sensitive, while the IsMarked checks ignore case. No markers gives
            // null.
            get
            {
                if (_markers.Count == 0) return null;
                return string.Join(",", _markers.Distinct());
            }
            // Replaces all markers with the comma-separated entries; empty entries are dropped and
            // blank input leaves no markers.
            set
            {
                _markers.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    _markers.AddRange(value.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries));
                }
            }
        }
        // Wraps the live marker list, so later changes to _markers show through the returned
        // collection.
        public ReadOnlyCollection<string> Markers => new(_markers);

        #endregion

        #region Workitem data

        // Attaches an object to the work item and saves the WorkItemData list straight away. A
        // null item is ignored.
        public void AddWorkItem(DataContext context, IPersistentObject item)
        {
            if (item == null) return;

            _workItemDataListLock.Wait();
            try
            {
                // The first add loads the stored list. Every add replaces any entry with the same
                // FullId, so each object appears once.
                if (_workItemDataList == null) _workItemDataList = WorkItemData.GetList(GuidId, context, EditMode);
                _workItemDataList.RemoveAll(x => x.ItemFullId == item.FullId);

                // The new data row and the object are both added to the context before the
                // aggregated save.
                var wid = new WorkItemData(this, item);

                _workItemDataList.Add(wid);
                ObjectFabric.AddObjectToContext(wid, context);
                ObjectFabric.AddObjectToContext(item, context);
                SaveAggregated(new[] { typeof(WorkItemData) }, _workItemDataList, context, true);

                // The resolved-object cache is updated only if it was built before; otherwise it
                // is built from the data list on the next read.
                if (_workItemDataObjectList != null)
                {
                    _workItemDataObjectList.RemoveAll(x => x.FullId == item.FullId);
                    _workItemDataObjectList.Add(item);
                    _workItemDataObjectsLock.Wait();
                    try
                    {
                        // Wraps the live list, unlike GetWorkItemDataObjects, which wraps an array
                        // copy.
                        _workItemDataObjects = new ReadOnlyCollection<IPersistentObject>(_workItemDataObjectList);
                    }
                    finally
                    {
                        _workItemDataObjectsLock.Release();
                    }
                }
            }
            finally
            {
                _workItemDataListLock.Release();
            }
        }

        // Loads the data list on first use and returns a read-only wrapper over the live list. The
        // synchronous and asynchronous variants share one lock, and the ??= inside it keeps a
        // concurrent caller from loading twice.
        public ReadOnlyCollection<WorkItemData> GetWorkItemDataList(DataContext context)
        {
            if (_workItemDataList == null)
            {
                _workItemDataListLock.Wait();
                try
                {
                    _workItemDataList ??= WorkItemData.GetList(GuidId, context, EditMode);
                }
                finally
                {
                    _workItemDataListLock.Release();
                }
            }

            return new ReadOnlyCollection<WorkItemData>(_workItemDataList);
        }

        public async Task<ReadOnlyCollection<WorkItemData>> GetWorkItemDataListAsync(DataContext context, CancellationToken ct)
        {
            if (_workItemDataList == null)
            {
                await _workItemDataListLock.WaitAsync(ct);
                try
                {
                    _workItemDataList ??= WorkItemData.GetList(GuidId, context, EditMode);
                }
                finally
                {
                    _workItemDataListLock.Release();
                }
            }

            return new ReadOnlyCollection<WorkItemData>(_workItemDataList);
        }

        // Resolves every data row to its object and caches the result. Rows whose object can no
        // longer be found are logged and removed from the in-memory data list, but this method
        // does not save that removal. The cache is rebuilt after PrepareAggregatedForEdit clears
        // it.
        public ReadOnlyCollection<IPersistentObject> GetWorkItemDataObjects(DataContext context)
        {
            if (_workItemDataObjects == null)
            {
                _workItemDataObjectsLock.Wait();
                try
                {
                    if (_workItemDataObjects == null)
                    {
                        var toRemove = new List<string>();
                        _workItemDataObjectList = new List<IPersistentObject>();
                        foreach (var wid in GetWorkItemDataList(context))
                        {
                            var o = wid.GetItem(context);
                            if (o != null) _workItemDataObjectList.Add(o);
                            else
                            {
                                _logger.Warning("No object with fullId={FullId}. Remove it from WorkItemDataList", wid.ItemFullId);
                                toRemove.Add(wid.ItemFullId);
                            }
                        }

                        // The list is scanned again by full id after resolving, instead of
                        // removing rows while the first loop is still enumerating it.
                        foreach (var fullId in toRemove)
                        {
                            var data = GetWorkItemDataList(context).FirstOrDefault(i => i.ItemFullId == fullId);
                            if (data != null) _workItemDataList?.Remove(data);
                        }

                        // Cleared so the ??= below always builds a new wrapper from the list just
                        // filled.
                        _workItemDataObjects = null;
                    }

                    // Wraps an array copy, so later edits to the backing list do not show through
                    // until AddWorkItem or a rebuild replaces the wrapper.
                    _workItemDataObjects ??= new ReadOnlyCollection<IPersistentObject>(_workItemDataObjectList?.ToArray() ?? Array.Empty<IPersistentObject>());
                }
                finally
                {
                    _workItemDataObjectsLock.Release();
                }
            }

            return _workItemDataObjects;
        }

        // Async counterpart of GetWorkItemDataObjects with the same pruning and caching. The
        // optional editMode is passed on to each row's GetItemAsync.
        public async Task<ReadOnlyCollection<IPersistentObject>> GetWorkItemDataObjectsAsync(DataContext context, CancellationToken ct, bool? editMode = null)
        {
            if (_workItemDataObjects == null)
            {
                await _workItemDataObjectsLock.WaitAsync(ct);
                try
                {
                    if (_workItemDataObjects == null)
                    {
                        var toRemove = new List<string>();
                        _workItemDataObjectList = new List<IPersistentObject>();
                        foreach (var wid in await GetWorkItemDataListAsync(context, ct).ConfigureAwait(false))
                        {
                            var o = await wid.GetItemAsync(context, ct, editMode);
                            if (o != null) _workItemDataObjectList.Add(o);
                            else
                            {
                                _logger.Warning("No object with fullId={FullId}. Remove it from WorkItemDataList", wid.ItemFullId);
                                toRemove.Add(wid.ItemFullId);
                            }
                        }

                        foreach (var fullId in toRemove)
                        {
                            var data = (await GetWorkItemDataListAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(i => i.ItemFullId == fullId);
                            if (data != null) _workItemDataList?.Remove(data);
                        }

                        _workItemDataObjects = null;
                    }

                    _workItemDataObjects ??= new ReadOnlyCollection<IPersistentObject>(_workItemDataObjectList?.ToArray() ?? Array.Empty<IPersistentObject>());
                }
                finally
                {
                    _workItemDataObjectsLock.Release();
                }
            }

            return _workItemDataObjects;
        }

        #endregion

        #region Memory
        public WorkItemMemory Memory { get; set; }

        #endregion

        #region Processing events

        // Calls OnProcessingEvent on every object the context holds plus every attached data
        // object. Union drops duplicates, so an object present in both gets one call.
        public void RaiseProcessingEvent(DataContext context, PersistentObjectEventTypeEnum eventType, object arg, string description = null)
        {
            foreach (var po in context.GetObjects<IPersistentObject>(false).Union(GetWorkItemDataObjects(context)))
            {
                po.OnProcessingEvent(this, context, eventType, arg, description);
            }
        }

        #endregion

        #region Processing

        // Returns false without saving when already disabled. Otherwise it remembers the current
        // state in PreviousState, so EnableProcessingAsync can restore it, and returns the save
        // result.
        protected async Task<bool> DisableProcessingAsync(DataContext context, CancellationToken ct)
        {
            if (State == WorkItemStateEnum.Disabled) return false;
            PreviousState = State;
            State = WorkItemStateEnum.Disabled;
            return await SaveWithoutChildrenAsync(context, ct);
        }

        // Restores the state saved by DisableProcessingAsync, or Unknown if none was kept. The
        // returned delay is now minus NextRun: positive when the run is overdue, negative when it
        // lies ahead, for example -10 minutes for a run due in ten minutes. A failed save or a
        // non-disabled item gives zero.
        protected async Task<TimeSpan> EnableProcessingAsync(DataContext context, CancellationToken ct)
        {
            if (State != WorkItemStateEnum.Disabled) return TimeSpan.Zero;
            State = PreviousState ?? WorkItemStateEnum.Unknown;
            var delay = TimeSpan.Zero;
            if (NextRun.HasValue) delay = DateTime.UtcNow - NextRun.Value;
            PreviousState = null;
            return await SaveWithoutChildrenAsync(context, ct) ? delay : TimeSpan.Zero;
        }
        #endregion

        #region Errors

        // Base number of seconds for retry delays after an error; the ErrorAsync overloads add a
        // random part to it.
        public virtual int DefaultErrorRepeatSeconds => DaemonsSettings.AfterErrorRepeatDelaySeconds;

        // Switches the main item and all data rows to edit copies. The copies returned by
        // StartEdit replace the cached references, and the main item is registered in the context.
        // The resolved-object cache is cleared so it is rebuilt from the edit copies. Returns
        // false when there is no main item.
        protected bool PrepareAggregatedForEdit(DataContext context)
        {
            var item = GetMainItem(context);
            if (item == null) return false;
            MainItem = item.StartEdit(context);
            context.UpdatePersistentObject(MainItem);

            _workItemDataList = new List<WorkItemData>(GetWorkItemDataList(context).Select(i => (WorkItemData)i.StartEdit(context)));
            _workItemDataObjects = null;

            return true;
        }

        // Elapsed time of the current or last run; zero before the first run has started.
        public TimeSpan CurrentDuration => _stopwatch != null ? _stopwatch.Elapsed : TimeSpan.Zero;

        // Stops the run stopwatch and records LastProcessDuration. Returns true only when the
        // stopwatch was running, which lets the fatal and error paths increment FailCounter once
        // per run. RequestRunInfo is cleared on every call.
        protected bool StopRunCounter()
        {
            RequestRunInfo = null;
            if (_stopwatch != null && _stopwatch.IsRunning)
            {
                _stopwatch.Stop();
                LastProcessDuration = CurrentDuration;
                return true;
            }

            return false;
        }

        public WorkItemStateEnum? BeforePreRunState { get; protected set; }
        public DateTime? BeforePreRunStarted { get; private set; }

        // Moves the instance to Loading before the real run. State, Started, ProcessingResult and
        // ForcedStartPending are copied into the BeforePreRun properties so
        // CancelPreRunProcessingAsync can put them back. RunCounter is incremented here and
        // RunToken is added, so the following MarkRunAsync does not count the run a second time.
        public async Task MarkPreRunAsync(DataContext context, CancellationToken ct)
        {
            _logger.Debug("MarkPreRun {Id}", GuidId);
            if (context == null) throw new ArgumentNullException(nameof(context));
            BeforePreRunState = State;
            BeforePreRunStarted = Started;
            State = WorkItemStateEnum.Loading;
            BeforePreRunProcessingResult = ProcessingResult;
            ProcessingResult = ProcessingResultEnum.InProgress;
            Started = DateTime.UtcNow;
            BeforePreRunIsForcedStart = ForcedStartPending;
            // A pending forced start becomes in progress, and the pending flag is cleared until
            // the next request.
            ForcedStartInProgress = ForcedStartPending;
            ForcedStartPending = false;
            RunCounter++;
            Processor = DiagnosticHelper.CurrentProcessFullName;
            context.AddToken(RunToken, false);
            context.AddToken(PreRunToken, false);
            WritePreRunTrace(context);
            var saved = await SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
            if (saved)
            {
                ObjectChangeEvent.Send(GetType(), Id, State);
            }
        }

        public bool BeforePreRunIsForcedStart { get; private set; }
        public ProcessingResultEnum? BeforePreRunProcessingResult { get; private set; }

        // Undoes MarkPreRunAsync by restoring the saved state, start time, result and forced-start
        // flag. RunCounter and the context tokens are left as they are.
        public async Task CancelPreRunProcessingAsync(DataContext context)
        {
            _logger.Debug("CancelPreRunProcessingAsync {Id}", GuidId);
            if (context == null)
                throw new ArgumentNullException(nameof(context));
            State = BeforePreRunState ?? WorkItemStateEnum.Unknown;
            Started = BeforePreRunStarted;
            ProcessingResult = BeforePreRunProcessingResult;
            ForcedStartPending = BeforePreRunIsForcedStart;
            var saved = await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false);

            if (saved)
            {
                ObjectChangeEvent.Send(GetType(), Id, State);
            }
        }

        // Moves the instance to Running and resets per-run fields: the last error, the error count
        // and text, the next run, the postpone data and the pending forced start. It does nothing
        // if the instance is already Running, so calling it twice is harmless.
        public async Task MarkRunAsync(DataContext context, CancellationToken ct)
        {
            if (State == WorkItemStateEnum.Running) return;
            _logger.Debug("MarkRun {Id}", GuidId);
            if (context == null)
                throw new ArgumentNullException(nameof(context));
            Processor = DiagnosticHelper.CurrentProcessFullName;
            // The counter is incremented only when MarkPreRunAsync has not already done so in this
            // context.
            if (!context.HasToken(RunToken, false))
            {
                RunCounter++;
                context.AddToken(RunToken, false);
            }

            context.RemoveToken(PreRunToken);

            WriteRunTrace(context);
            LastError = null;
            ErrorCount = 0;
            ErrorText = null;
            State = WorkItemStateEnum.Running;
            ProcessingResult = ProcessingResultEnum.InProgress;
            NextRun = null;
            Started = DateTime.UtcNow;
            PostponedUntil = null;
            PostponeReason = null;
            // Keeps the in-progress flag if it was set, and also sets it when the pre-run saw a
            // forced start or one is still pending.
            ForcedStartInProgress |= BeforePreRunIsForcedStart || ForcedStartPending;
            ForcedStartPending = false;
            _stopwatch = Stopwatch.StartNew();
            var saved = await SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
            if (saved) ObjectChangeEvent.Send(GetType(), Id, State);
        }

        // End time of the last run, known only once both the start time and the measured duration
        // exist.
        public DateTime? ProcessingStopTime => Started.HasValue && LastProcessDuration.HasValue ? Started.Value + LastProcessDuration.Value : null;

        // Ends the instance for good: state Finished, result Success, and no new next run is set.
        // It also stores memory's previous data and resets the error-shield thresholds, so a later
        // error starts counting from zero.
        public async Task FinishAsync(DataContext context, string source)
        {
            Finished = DateTime.UtcNow;
            LastSuccess = Finished;
            BeforePreRunState = null;
            FirstPostpone = null;
            StopRunCounter();
            State = WorkItemStateEnum.Finished;
            ProcessingResult = ProcessingResultEnum.Success;
            ResultSource = source;
            HistoryItemFinish.Record(context, source);
            await Memory.StorePreviousDataAsync(context, default);
            ErrorShield.ResetErrorThresholds(context, GetType(), Id);
            var saved = await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false);
            if (saved) ObjectChangeEvent.Send(GetType(), Id, State);
        }

        // Ends this run with success and schedules the next one at nextRun, rounded to the
        // rounding interval. The history session's result becomes Completed and error thresholds
        // are reset.
        public async Task CompleteAsync(DataContext context, string source, DateTime nextRun)
        {
            Finished = DateTime.UtcNow;
            LastSuccess = Finished;
            FirstPostpone = null;
            BeforePreRunState = null;
            StopRunCounter();
            State = WorkItemStateEnum.Completed;
            if (HistorySession is {} hs) hs.ProcessingResult = ProcessingResultEnum.Completed;
            NextRun = nextRun.Round(NextRunAndPostponeTimesRoundInterval);
            ResultSource = source;
            HistoryItemCompleted.Record(context, source, nextRun);
            await Memory.StorePreviousDataAsync(context, default);
            ErrorShield.ResetErrorThresholds(context, GetType(), Id);
            var saved = await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false);
            if (saved) ObjectChangeEvent.Send(GetType(), Id, State);
        }

        // Stops the run but marks a forced start as pending, so the next pick-up at nextRun is a
        // forced one. Unlike the finish and complete paths, error-shield thresholds are left in
        // place.
        public async Task PauseAsync(DataContext context, string source, DateTime nextRun)
        {
            Finished = DateTime.UtcNow;
            BeforePreRunState = null;
            FirstPostpone = null;
            StopRunCounter();
            State = WorkItemStateEnum.Paused;
            if (HistorySession is {} hs) hs.ProcessingResult = ProcessingResultEnum.Paused;
            ProcessingResult = ProcessingResultEnum.Paused;
            NextRun = nextRun.Round(NextRunAndPostponeTimesRoundInterval);
            ForcedStartPending = true;
            ResultSource = source;
            HistoryItemPaused.Record(context, source, nextRun);
            await Memory.StorePreviousDataAsync(context, default);
            var saved = await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false);
            if (saved) ObjectChangeEvent.Send(GetType(), Id, State);
        }

        private List<string> _emailIdList;

        // Stores the attached email ids as a comma-separated list; an empty list is stored as null
        // and read back as an empty list.
        [DbBackendColumn("EmailList", Order = 100)]
        protected string EmailIdListString
        {
            get
            {
                if (_emailIdList == null || _emailIdList.Count == 0) return null;
                return string.Join(",", _emailIdList);
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                    _emailIdList = new List<string>();
                else
                    _emailIdList = value.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
        }

        // Appends the email id without checking for duplicates and notifies all related objects
        // through a NewPersistentObject processing event. A null email is ignored.
        public void AttachEmail(DataContext context, Email email)
        {
            if (email == null) return;
            _emailIdList ??= new List<string>();
            _emailIdList.Add(email.Id);
            RaiseProcessingEvent(context, PersistentObjectEventTypeEnum.NewPersistentObject, email);
        }

        [DbBackendColumn("ForcedStart", IsNullable = false, Default = false, Order = 99)]
        public bool ForcedStartPending { get; set; }

        public bool ForcedStartInProgress { get; private set; }

        public Task FatalAsync(DataContext context, string source, FatalFunctionCallException ex)
        {
            var historyItemProcessingFatalException = HistoryItemProcessingFatalException.Record(context, ex);
            return FatalAsync(context, source, ex.Message, historyItemProcessingFatalException);
        }

        // Stops the instance permanently: FatalError state, no next run, and LastError taken from
        // the history event or else from the problem text. FailCounter grows only if the run
        // stopwatch was still running. Notifications are sent before the save, so any email they
        // attach is saved with the row.
        public async Task FatalAsync(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent)
        {
            DiagnosticHelper.LogCallStack("Start Fatal processing");
            Finished = DateTime.UtcNow;
            SuccessfullyCompleted = false;
            BeforePreRunState = null;
            DateTime? dummy = null;
            FirstPostpone = dummy;
            if (StopRunCounter()) FailCounter++;
            ResultSource = source;
            State = WorkItemStateEnum.FatalError;
            // A fatal stop caused by the postpone limit keeps its FatalFromPostpone result; every
            // other fatal stop is recorded as FatalError.
            if (ProcessingResult != ProcessingResultEnum.FatalFromPostpone) ProcessingResult = ProcessingResultEnum.FatalError;
            if (Started == null) Started = DateTime.UtcNow;
            NextRun = null;
            LastError = fatalHistoryEvent?.GetTitleAndDetails(context) ?? problem;
            await FatalStopNotificationAsync(context, source, problem, fatalHistoryEvent);
            var saved = await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false);
            if (saved) ObjectChangeEvent.Send(GetType(), Id, State);
        }

        // Guards against re-entering the alternative notification. If that call leads back into a
        // fatal stop on this instance, the inner call goes straight to the regular fatal email.
        private bool _preventAlternativeFatalStopNotificationReEnter = false;

        // Sends fatal-stop notifications within a business context that is always popped again.
        // The subclass hook runs first, and its result is only logged. If the alternative
        // notification reports it has handled the stop, only an optional system-wide email
        // follows. Otherwise, or when it throws, the regular fatal email is written.
        private async Task FatalStopNotificationAsync(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent)
        {
            context.PushBusinessContext($"Fatal stop notification. {problem}");
            try
            {
                // A missing history event is replaced by a recorded generic fatal event, so the
                // notifications below always have one.
                fatalHistoryEvent ??= HistoryItemFatal.Record(context, context.LastGdsSessionDescriptor, problem ?? "Unpredicted problem.  Please report this error to the developers."); 
                if (await OnFatalStopNotificationAsync(context, source, problem, fatalHistoryEvent))
                {
                    Logger.Debug("OnFatalStopNotificationAsync is OK");
                }

                if (!_preventAlternativeFatalStopNotificationReEnter)
                {
                    _preventAlternativeFatalStopNotificationReEnter = true;
                    try
                    {
                        if ((await AlternativeFatalStopNotificationAsync(context, source, fatalHistoryEvent)
                                .ConfigureAwait(false)))
                        {
                            // The extra system-wide email is sent only when a termination email
                            // address is configured.
                            if (EmailSettings.IsWfTerminationEmailAddressFilled)
                            {
                                var email2 = WriteFatalStopEmail(context, source, problem, fatalHistoryEvent, null, true);
                                if (email2 != null)
                                {
                                    AttachEmail(context, email2);
                                    HistoryItemNotifiedByEmail.Record(context, null, "Fatal stop notice", email2.EmailId);
                                }
                            }

                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.Fatal(ex, "FatalStopNotification():AlternativeFatalStopNotification {Id}", GuidId);
                    }
                    finally
                    {
                        _preventAlternativeFatalStopNotificationReEnter = false;
                    }
                }

                // Email failures are logged and never break the fatal stop itself.
                try
                {
                    var email = WriteFatalStopEmail(context, source, problem, fatalHistoryEvent, null, false);
                    if (email != null)
                    {
                        AttachEmail(context, email);
                        HistoryItemNotifiedByEmail.Record(context, null, "Fatal stop notice", email.EmailId);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Fatal(ex, "FatalStopNotification():WriteFatalStopEmail");
                }
            }
            finally
            {
                context.PopBusinessContext();
            }
        }

        protected virtual Task<bool> OnFatalStopNotificationAsync(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent) => Task.FromResult(false);

        protected virtual Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, string source, HistoryEvent fatalHistoryEvent) => Task.FromResult(false);

        // Retries after a random delay. With DefaultErrorRepeatSeconds of 60, Next(-20, 60) yields
        // -20 to 59, so the next run is 40 to 119 seconds ahead.
        public Task ErrorAsync(DataContext context, string source, Exception ex)
        {
            var r = new Random();
            return ErrorAsync(context, source, ex, DateTime.UtcNow.AddSeconds(DefaultErrorRepeatSeconds + r.Next(-DefaultErrorRepeatSeconds / 3, DefaultErrorRepeatSeconds)));
        }

        public Task ErrorAsync(DataContext context, ActionBase action, Exception ex, DateTime nextRun) => ErrorAsync(context, action.Title, ex, nextRun);

        // Records the exception and wraps it with the given next run and the global error period.
        // When the instance is not Running or Loading and SuccessfullyCompleted is false, it
        // returns without recording anything.
        public Task ErrorAsync(DataContext context, string source, Exception ex, DateTime nextRun)
        {
            if (State != WorkItemStateEnum.Running && State != WorkItemStateEnum.Loading && !SuccessfullyCompleted)
            {
                return Task.CompletedTask;
            }

            var he = HistoryItemProcessingException.Record(context, ex, source);
            var postponeRequestData = new PostponeRequestData(source, nextRun, DaemonsSettings.GlobalWorkItemsErrorsPeriod, context.LastGdsSessionDescriptor?.SessionId, ex.StackTrace);
            return ErrorAsync(context, he, postponeRequestData);
        }

        // Uses a wider random window than the overload above. With 60 seconds, Next(-20, 120)
        // gives a delay of 40 to 179 seconds. A missing history event becomes a stub carrying the
        // given or current stack trace.
        public Task ErrorAsync(DataContext context, string source, HistoryEvent errorHistoryEvent, string stackTrace = null, string errorSign = null)
        {
            var r = new Random();
            var er = DateTime.UtcNow.AddSeconds(DefaultErrorRepeatSeconds + r.Next(-DefaultErrorRepeatSeconds / 3, DefaultErrorRepeatSeconds * 2));
            errorHistoryEvent ??= HistoryItemProcessingErrorStub.Record(context, source, stackTrace ?? new StackFrame(true).ToString());

            var postponeRequestData = new PostponeRequestData(source, er, DaemonsSettings.GlobalWorkItemsErrorsPeriod,
                context.LastGdsSessionDescriptor?.SessionId, stackTrace);

            return ErrorAsync(context, errorHistoryEvent, postponeRequestData, errorSign);
        }

        // Central error path. A missing event or postpone request is filled in, and a finished or
        // fatally stopped instance is left unchanged apart from clearing its flags. Otherwise the
        // run is stopped and counted as failed, and the error goes through ErrorShield. Unless
        // that made the stop fatal, the state becomes Exception with the computed next run.
        public async Task ErrorAsync(DataContext context, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData = null, string errorSign = null)
        {
            errorHistoryEvent = errorHistoryEvent ?? HistoryItemProcessingErrorStub.Record(context, postponeRequestData?.Source, postponeRequestData?.StackTrace ?? new StackFrame(true).ToString());

            if (postponeRequestData == null)
            {
                var rnd = new Random();
                postponeRequestData = new PostponeRequestData(
                    errorHistoryEvent.GetTitle(context),
                    DateTime.UtcNow.AddSeconds(DefaultErrorRepeatSeconds + rnd.Next(-DefaultErrorRepeatSeconds / 3, DefaultErrorRepeatSeconds * 2)),
                    DaemonsSettings.GlobalWorkItemsErrorsPeriod,
                    context.LastGdsSessionDescriptor?.SessionId,
                    null);
            }

            SuccessfullyCompleted = false;
            BeforePreRunState = null;
            // SuccessfullyCompleted and BeforePreRunState are cleared even when the early return
            // is taken.
            if (State == WorkItemStateEnum.FatalError || State == WorkItemStateEnum.Finished) return;
            if (StopRunCounter()) FailCounter++;
            ResultSource = postponeRequestData.Source;
            var nextRun = postponeRequestData.CalculateNextRun(NextRunAndPostponeTimesRoundInterval);
            Finished = DateTime.UtcNow;
            // The shield may call DoPostponeAsync, which saves Completed with the shield's
            // postpone time. If the state is not fatal afterwards, the lines below replace that
            // state with Exception and NextRun with this method's own computed time.
            await ProcessErrorShieldAsync(context, errorHistoryEvent, postponeRequestData, errorSign);
            if (State != WorkItemStateEnum.FatalError)
            {
                State = WorkItemStateEnum.Exception;
                ProcessingResult = ProcessingResultEnum.Exception;
                LastError = errorHistoryEvent.GetTitleAndDetails(context);
                NextRun = nextRun;
            }

            var saved = await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false);

            if (saved) ObjectChangeEvent.Send(GetType(), Id, State);
        }

        // Registers the error with ErrorShield under a signature: the given sign, else the event
        // title, else "#" plus the event number. Below the postpone limit, the error postpones the
        // instance when there is request data and is only recorded when there is none. Past the
        // limit it stops the instance fatally. A null shield changes nothing.
        private async Task ProcessErrorShieldAsync(DataContext context, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData = null, string errorSign = null)
        {
            if (State == WorkItemStateEnum.FatalError) return;
            if (string.IsNullOrEmpty(errorSign))
            {
                errorSign = errorHistoryEvent.GetTitle(context);
                if (string.IsNullOrEmpty(errorSign)) errorSign = $"#{errorHistoryEvent.EventNumber}";
            }

            // Without request data, the shield is given the configured after-error delay from now
            // and the global error period as its limit.
            var nextRun = postponeRequestData?.CalculateNextRun(TimeSpan.FromSeconds(1)) ?? DateTime.UtcNow.AddSeconds(DaemonsSettings.AfterErrorRepeatDelaySeconds);
            var maxPostponeTime = postponeRequestData?.MaxPostponeTime ?? DaemonsSettings.GlobalWorkItemsErrorsPeriod;
            var shield = ErrorShield.RegisterError(context, errorSign, GetType(), Id, postponeRequestData?.StackTrace, nextRun, maxPostponeTime);

            if (shield != null)
            {
                if (!shield.IsAfterPostponeLimit)
                {
                    if (postponeRequestData != null)
                    {
                        HistoryItemErrorShieldPostpone.Record(context, shield, errorHistoryEvent, postponeRequestData);
                        await DoPostponeAsync(context, "ErrorShield", shield).ConfigureAwait(false);
                    }
                    else HistoryItemErrorShieldRegister.Record(context, shield, errorHistoryEvent);
                }
                else
                {
                    var fatalHistoryEvent = HistoryItemErrorShieldFatal.Record(context, shield, errorHistoryEvent);
                    await FatalAsync(context, "ErrorShield", errorSign, fatalHistoryEvent).ConfigureAwait(false);
                }
            }
        }

        // Runs only the error-shield step, so the instance is postponed or stopped only if the
        // shield decides so. Unlike ErrorAsync, it does not stop the run or set the Exception
        // state by itself.
        public Task SetErrorAsync(DataContext context, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData = null)
        {
            errorHistoryEvent = errorHistoryEvent ?? HistoryItemProcessingErrorStub.Record(context, postponeRequestData?.Source, postponeRequestData?.StackTrace ?? new StackFrame(true).ToString());
            return ProcessErrorShieldAsync(context, errorHistoryEvent, postponeRequestData);
        }

        [Obsolete]
        public void RecallError(DataContext context, Type sourceType)
        {
            if (_errorSourceType == sourceType)
            {
                LastError = null;
                if (context.HistorySession is HistorySession hs) hs.LastError = null;
                _errorSourceType = null;
            }
        }

        #endregion

        #region Postpone

        private Type _errorSourceType;

        [DbBackendColumn(Order = 19, DateTimeKindProcessing = DateTimeKindProcessingEnum.AssumeUtc)]
        public DateTime? PostponedUntil { get; set; }
        [DbBackendColumn(Order = 20, DateTimeKindProcessing = DateTimeKindProcessingEnum.AssumeUtc)]
        public DateTime? FirstPostpone { get; set; }
        [DbBackendColumn(Order = 21, DateTimeKindProcessing = DateTimeKindProcessingEnum.AssumeUtc)]
        public DateTime? LastSuccess { get; set; }

        [DbBackendColumn("Processor", MaxLength = 100, Order = 20, IsNullable = true, IsCaseSensitive = false)]
        public string Processor { get; set; }

        // Converts a postpone exception into a request. The fatal-stop limit comes from the
        // exception or else from the global hours setting, and no session id or stack trace is
        // attached.
        public Task PostponeAsync(DataContext context, PostponeNeededException ex)
        {
            var hnr = HistoryItemPostponeRequest.Record(context, ex.PostponeTime, ex.Reason);
            return PostponeAsync(context, hnr, new PostponeRequestData(ex.PostponeSource, ex.PostponeTime, ex.PostponeToFatalStopInterval ?? TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours), null, null));
        }

        public Task PostponeAsync(DataContext context, HistoryEvent historyEvent, PostponeNeededException ex, string errorSign = null)
        {
            return PostponeAsync(context, historyEvent, new PostponeRequestData(ex.PostponeSource, ex.PostponeTime, ex.PostponeToFatalStopInterval ?? TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours), null, null), errorSign);
        }

        // Postpones only an instance that is Running or Loading. The postpone time is registered
        // with ErrorShield under an error signature. From the second occurrence on, a random delay
        // that grows with the repeat count is added, and the result is capped at first occurrence
        // plus the maximum postpone time. Past the shield's limit, the instance is stopped fatally
        // instead.
        public async Task PostponeAsync(DataContext context, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData, string errorSign = null)
        {
            if (State != WorkItemStateEnum.Running && State != WorkItemStateEnum.Loading) return;

            var nextRun = postponeRequestData.CalculateNextRun(NextRunAndPostponeTimesRoundInterval);
            if (errorSign == null)
            {
                var alpha = errorHistoryEvent?.GetErrorSignature();
                // Without an explicit sign, the event's error signature is used, else "#" plus its
                // event number, or "#0" when there is no event.
                if (alpha == null) alpha = $"#{errorHistoryEvent?.EventNumber ?? 0}";
                errorSign = alpha;
            }

            var shield = ErrorShield.RegisterError(context, errorSign, GetType(), Id, postponeRequestData.StackTrace, nextRun, postponeRequestData.MaxPostponeTime);

            if (shield?.IsAfterPostponeLimit == false)
            {
                if (shield.Count > 1)
                {
                    // Jitter scaled by the repeat count. With 100 seconds left and Count 4,
                    // log2(4) = 2, so Next(-50, 200) adds between -50 and 199 seconds before
                    // rounding. When the postpone time is already due, no jitter is added.
                    var baseDelay = (int)shield.PostponeTime.Subtract(DateTime.UtcNow).TotalSeconds;
                    if (baseDelay > 0)
                    {
                        var randomAdd = Random.Shared.Next(-baseDelay / 2, (int)(baseDelay * Math.Log(shield.Count, 2)));
                        shield.PostponeTime = shield.PostponeTime.AddSeconds(randomAdd).Round(NextRunAndPostponeTimesRoundInterval);
                    }
                }

                // Caps the postpone time. Example: first occurrence at 10:00 with a six-hour
                // maximum means nothing is postponed past 16:00.
                if (shield.PostponeTime.Subtract(shield.FirstOccurence) > shield.MaxPostponeTime)
                {
                    shield.PostponeTime = shield.FirstOccurence.Add(shield.MaxPostponeTime);
                }
            }

            // An error sign of "NonError" never turns into a fatal stop, even past the limit.
            if (shield?.IsAfterPostponeLimit == true && shield.ErrorSign != "NonError")
            {
                var alphaError = errorSign;
                // A generated "#n" sign is replaced by the event title in the system error text,
                // when there is one.
                if (alphaError[0] == '#') alphaError = errorHistoryEvent?.GetTitle(context);
                context.AddSystemError(new SystemError("Processing postponed", alphaError ?? errorSign, errorHistoryEvent?.GetDetails(context), null, null));
                ProcessingResult = ProcessingResultEnum.FatalFromPostpone;
                var fatalEvent = HistoryItemPostponeLimitFatal.Record(context, shield, errorHistoryEvent, postponeRequestData);
                await FatalAsync(context, "Postpone", "Processing is constantly postponed.", fatalEvent);
            }
            else
            {
                HistoryItemPostpone.Record(context, shield, errorHistoryEvent, postponeRequestData);
                await DoPostponeAsync(context, postponeRequestData.Source, shield);
            }
        }

        // Applies a postpone: the run stops, the state becomes Completed and NextRun is set to the
        // shield's postpone time. Without a shield the reason is "No shield" and the next run is
        // one minute ahead. FirstPostpone keeps the time of the first postpone in a series; the
        // finish, complete, pause and fatal paths clear it.
        private async Task DoPostponeAsync(DataContext context, string source, ErrorShield shield)
        {
            SuccessfullyCompleted = false;
            StopRunCounter();
            Finished = DateTime.UtcNow;
            BeforePreRunState = null;
            ResultSource = source;
            State = WorkItemStateEnum.Completed;
            if (ProcessingResult != ProcessingResultEnum.FatalFromErrorShield) ProcessingResult = ProcessingResultEnum.Exception;
            PostponeReason = shield?.ErrorSign ?? "No shield";
            // PostponedUntil receives the raw time, while NextRun goes through its setter, so a
            // requested forced start delay can make NextRun earlier than PostponedUntil.
            NextRun = PostponedUntil = shield?.PostponeTime ?? DateTime.UtcNow.AddMinutes(1);
            FirstPostpone ??= DateTime.UtcNow;
            var saved = await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false);
            if (saved) ObjectChangeEvent.Send(GetType(), Id, State);
        }

        #endregion Postpone

        #region Work items enumeration

        // Returns this instance first, then the main item when it can be loaded, then every
        // resolved data object.
        public object[] GetAllObjects(DataContext context)
        {
            var lst = new List<object>
            {
                this
            };

            var item = GetMainItem(context);
            if (item != null)
                lst.Add(item);
            lst.AddRange(GetWorkItemDataObjects(context));

            return lst.ToArray();
        }

        public async Task<object[]> GetAllObjectsAsync(DataContext context, CancellationToken ct)
        {
            var lst = new List<object>
            {
                this
            };

            var item = await GetMainItemAsync(context, ct);
            if (item != null)
                lst.Add(item);
            lst.AddRange(await GetWorkItemDataObjectsAsync(context, ct));

            return lst.ToArray();
        }
        #endregion Work items enumeration

        #region Auto update from backend

        [DbBackendColumn("Errors", IsNullable = true, Order = 101)]
        public int? ErrorCount { get; private set; }

        [DbBackendColumn(nameof(ErrorText), Order = 102)]
        public string ErrorText { get; private set; }
        
        [DbBackendColumn("RunInfo", Order = 110)]
        public string RequestRunInfo { get; private set; }
        
        // Adds a processing error and saves only the Errors and ErrorText columns. The count grows
        // on every call, but a text already contained in ErrorText is not appended again. Example:
        // "A", "B", "A" gives ErrorCount 3 and ErrorText "A\nB". MarkRunAsync resets both fields.
        public void AddProcessingError(DataContext context, string errorText)
        {
            _logger.Debug("AddProcessingError: {Error}", errorText);

            ErrorCount = (ErrorCount ?? 0) + 1;
            if (ErrorText == null)
                ErrorText = errorText;
            else if (ErrorText.IndexOf(errorText, StringComparison.Ordinal) == -1)
                ErrorText += "\n" + errorText;
            if (Update(context, "Errors", nameof(ErrorText)))
                ObjectChangeEvent.Send(GetType(), Id, State);

            _logger.Debug("ErrorCount={ErrorCount} ErrorText={ErrorText}", ErrorCount, ErrorText);
        }

        private readonly AsyncLock _loadAllItemsLock = new();
        private readonly AsyncLock _mainItemLock = new();
        private readonly List<string> _markers = new();
        private readonly SemaphoreSlim _markersLock = new(1, 1);

        // Loads each attached email by id; ids whose email can no longer be found are skipped.
        public List<Email> GetEmails(DataContext context)
        {
            var res = new List<Email>();
            if (_emailIdList != null && _emailIdList.Count > 0)
                foreach (var email in _emailIdList.Select(i => ObjectFabric.GetObject<Email>(i, context, false)))
                    if (email != null) res.Add(email);
            return res;
        }

        public async Task<List<Email>> GetEmailsAsync(DataContext context, CancellationToken ct)
        {
            var res = new List<Email>();
            if (_emailIdList != null && _emailIdList.Count > 0)
                foreach (var id in _emailIdList)
                {
                    var email = await ObjectFabric.GetObjectAsync<Email>(id, context, false, ct);
                    if (email != null) res.Add(email);
                }
            return res;
        }

        public bool HasEmail => _emailIdList != null && _emailIdList.Count > 0;

        // After the row itself is saved, a full save also saves the data list (if loaded), the
        // main item (if cached) and memory. The finally block broadcasts the change even when one
        // of those saves throws. Saves without children skip both, which is why the state-changing
        // methods send ObjectChangeEvent themselves after SaveWithoutChildrenAsync.
        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            try
            {
                if (!saveWithoutChildren)
                {
                    if (_workItemDataList != null)
                    {
                        SaveAggregated(new[] { typeof(WorkItemData) }, _workItemDataList, context, keepEdit);
                    }

                    if (MainItem != null)
                    {
                        MainItem.Save(context, keepEdit);
                    }

                    Memory.Save(context);
                }

                return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
            }
            finally
            {
                //network emit
                if (!saveWithoutChildren) ObjectChangeEvent.Send(GetType(), Id, State);
            }
        }

        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            try
            {

                if (!saveWithoutChildren)
                {
                    if (_workItemDataList != null)
                    {
                        await SaveAggregatedAsync(new[] { typeof(WorkItemData) }, _workItemDataList, context, keepEdit, ct);
                    }

                    if (MainItem != null)
                    {
                        await MainItem.SaveAsync(context, keepEdit, ct);
                    }

                    await Memory.SaveAsync(context, ct);
                }

                return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct);
            }
            finally
            {
                //network emit
                if (!saveWithoutChildren) ObjectChangeEvent.Send(GetType(), Id, State);
            }
        }

        #endregion

        #region Event handlers

        // Deletes all attached data rows before the work item row itself is deleted.
        public override bool OnBeforeDelete(BackendBase backend, DataContext context)
        {
            WorkItemData.DeleteAll(GuidId, context);
            return base.OnBeforeDelete(backend, context);
        }

        public override async Task<bool> OnBeforeDeleteAsync(BackendBase backend, DataContext context, CancellationToken ct)
        {
            await WorkItemData.DeleteAllAsync(GuidId, context, ct);

            return await base.OnBeforeDeleteAsync(backend, context, ct);
        }

        #endregion

        #region Marker work

        // Synchronous wrapper that blocks on SetMarkerAsync with no cancellation.
        public AsyncMethodResult SetMarker(DataContext context, string sourceName, string userName, string marker) => AsyncHelpers.RunSync(() => SetMarkerAsync(context, sourceName, userName, marker, CancellationToken.None));
        // Adds a marker under the instance mutex and the local marker lock. A marker already
        // present in any letter case counts as success without saving. The history entry goes to
        // this instance's own session, to another active session, or to a manual entry when there
        // is none. It is written before the save, and a failed save is reported as a problem.
        public async Task<AsyncMethodResult> SetMarkerAsync(DataContext context, string sourceName, string userName, string marker, CancellationToken ct)
        {
            if (context.CoreClient == null)
                throw new InvalidOperationException("CoreClient should be set to DataContext");

            MutexLock instanceLock = null;
            try
            {
                try
                {
                    // Waits for the instance mutex with the value 500; any failure other than
                    // cancellation is reported as "Cannot lock instance." instead of being thrown.
                    instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    _logger.Information(ex, "Instance '{InstanceId}' cannot be locked now", Id);
                    return AsyncMethodResult.Problem("Cannot lock instance.");
                }

                await _markersLock.WaitAsync(ct);
                try
                {
                    if (_markers.Any(m => m.Equals(marker, StringComparison.OrdinalIgnoreCase)))
                    {
                        return AsyncMethodResult.Success("Marker already set.");
                    }
                    
                    _markers.Add(marker);
                    if (context.HistorySession is { } hs)
                    {
                        if (hs.WorkItemId == GuidId)
                        {
                            HistoryItemSetMarker.Record(context, marker, userName);
                        }
                        else HistoryItemSetMarker.Event(context, this, sourceName, marker, userName);
                    }
                    else HistoryItemSetMarkerManually.Event(context, this, sourceName, marker, userName);

                    if (!await SaveAsync(context, EditMode, CancellationToken.None).ConfigureAwait(false))
                    {
                        return AsyncMethodResult.Problem("Cannot save to database.");
                    }
                }
                finally
                {
                    _markersLock.Release();
                }
            }
            finally
            {
                // Disposing the mutex releases it on every exit path, including early returns.
                if (instanceLock != null)
                    await instanceLock.DisposeAsync();
            }

            return AsyncMethodResult.Ok;
        }
        
        public bool IsMarked(string marker)
        {
            _markersLock.Wait();
            try
            {
                return _markers.Any(m => m.Equals(marker, StringComparison.OrdinalIgnoreCase));
            }
            finally
            {
                _markersLock.Release();
            }
        }
        
        // True when any stored marker equals any of the given names, ignoring case; null or empty
        // input gives false without taking the lock.
        public bool IsMarked(string[] markers)
        {
            if (markers == null || markers.Length == 0)
                return false;
            _markersLock.Wait();
            try
            {
                return _markers.Any(m => markers.Any(marker => m.Equals(marker, StringComparison.OrdinalIgnoreCase)));
            }
            finally
            {
                _markersLock.Release();
            }
        }
        
        public async Task<bool> IsMarkedAsync(string marker)
        {
            await _markersLock.WaitAsync();
            try
            {
                return _markers.Any(m => m.Equals(marker, StringComparison.OrdinalIgnoreCase));
            }
            finally
            {
                _markersLock.Release();
            }
        }
        
        public async Task<bool> IsMarkedAsync(string[] markers)
        {
            if (markers == null || markers.Length == 0)
                return false;
            await _markersLock.WaitAsync();
            try
            {
                return _markers.Any(m => markers.Any(marker => m.Equals(marker, StringComparison.OrdinalIgnoreCase)));
            }
            finally
            {
                _markersLock.Release();
            }
        }

        // Synchronous wrapper that blocks on RemoveMarkerAsync with no cancellation.
        public AsyncMethodResult RemoveMarker(DataContext context, string source, string userName, string marker, bool keepEdit) => AsyncHelpers.RunSync(() => RemoveMarkerAsync(context, source, userName, marker, keepEdit, CancellationToken.None));
        // Removes the first marker matching in any letter case and then saves with the caller's
        // keepEdit. A missing marker counts as success. The marker lock is released before the
        // save. The history entry is written only after a successful save and uses the stored
        // spelling of the marker.
        public async Task<AsyncMethodResult> RemoveMarkerAsync(DataContext context, string source, string userName, string marker, bool keepEdit, CancellationToken ct)
        {
            if (context.CoreClient == null)
                throw new InvalidOperationException("CoreClient should be set to DataContext");

            MutexLock instanceLock = null;
            try
            {
                try
                {
                    instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    _logger.Information(ex, "Instance '{InstanceId}' cannot be locked now", Id);
                    return AsyncMethodResult.Problem("Cannot lock instance.");
                }
                await _markersLock.WaitAsync(ct);
                string mrk;
                try
                {
                    mrk = _markers.FirstOrDefault(m => m.Equals(marker, StringComparison.OrdinalIgnoreCase));
                    if (mrk == null)
                    {
                        return AsyncMethodResult.Success("Marker already removed.");
                    }
                    _markers.Remove(mrk);
                }
                finally
                {
                    _markersLock.Release();
                }

                if (!await SaveAsync(context, keepEdit, CancellationToken.None).ConfigureAwait(false))
                {
                    return AsyncMethodResult.Problem("Cannot save to database.");
                }

                if (context.HistorySession is { } hs)
                {
                    if (hs.WorkItemId == GuidId)
                    {
                        HistoryItemMarkerRemoved.Record(context, mrk);
                    }
                    else HistoryItemMarkerRemoved.Event(context, this, source, userName, mrk);
                }
                else HistoryItemMarkRemovedManually.Event(context, this, source, userName, mrk);
            }
            finally
            {
                if (instanceLock != null)
                    await instanceLock.DisposeAsync();
            }

            return AsyncMethodResult.Ok;
        }

        protected virtual Task<AsyncMethodResult> IsParentAllowRunAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(AsyncMethodResult.Ok);
        }

        // Synchronous wrapper that blocks on RequestRunNowAsync with no cancellation.
        public AsyncMethodResult RequestRunNow(DataContext context, string sourceName, string userName, bool useForcedStart = true, bool runFromStart = false, JobPriorityEnum? queuePriority = null, CandidateSelector selector = null, string systemRequestRunInfo = null)
            => AsyncHelpers.RunSync(() => RequestRunNowAsync(context, sourceName, userName, CancellationToken.None, useForcedStart, runFromStart, queuePriority, selector, systemRequestRunInfo));

        protected virtual Task<AsyncMethodResult> OnRequestRunNowAsync(DataContext context, CancellationToken ct) => Task.FromResult(AsyncMethodResult.Ok);

        // Makes the instance due now. It refuses while a run is fresh, takes the instance mutex
        // and asks the parent and subclass for permission. It then moves the state to one the
        // candidate search will pick up, resets triggered error thresholds, records history, saves
        // and enqueues.
        public async Task<AsyncMethodResult> RequestRunNowAsync(DataContext context, string sourceName, string userName, CancellationToken ct, bool useForcedStart = true, bool runFromStart = false, JobPriorityEnum? queuePriority = null, CandidateSelector selector = null, string systemRequestRunInfo = null)
        {
            // Refuses while a recent run is in progress. With a ten-minute limit, a run started
            // 9.2 minutes ago rounds up to 10 and is still treated as busy; one started 10.1
            // minutes ago rounds up to 11 and may be restarted.
            if (State is WorkItemStateEnum.Running or WorkItemStateEnum.Loading && (Started == null || Math.Ceiling((DateTime.UtcNow - Started.Value).TotalMinutes) <= DaemonsSettings.MaximumProcessorDaemonWorkerTime))
            {
                _logger.Debug("RequestRunNowAsync [{InstanceId}]: Currently being processed", GuidId);
                return AsyncMethodResult.Problem("Currently being processed.");
            }
            if (context.CoreClient == null)
                throw new InvalidOperationException("CoreClient should be set to DataContext");
            MutexLock instanceLock = null;
            try
            {
                try
                {
                    instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception)
                {
                    _logger.Debug("RequestRunNowAsync [{InstanceId}]: Cannot be locked now", GuidId);

                    return AsyncMethodResult.Problem("Cannot lock instance.");
                }

                var now = DateTime.UtcNow;
                // Only pulls the run time earlier: a NextRun already in the past is kept, while a
                // missing or future one becomes now.
                if (NextRun == null || NextRun > now) NextRun = now;

                var allowed = await IsParentAllowRunAsync(context, ct);
                if (!allowed.IsOk)
                {
                    _logger.Debug("RequestRunNowAsync [{InstanceId}]: Parent disallow to run", GuidId);
                    return allowed;
                }
                allowed = await OnRequestRunNowAsync(context, ct);
                if (!allowed.IsOk)
                {
                    _logger.Debug("RequestRunNowAsync [{InstanceId}]: Disallowed", GuidId);
                    return allowed;
                }

                // Any state other than Completed, Exception or Paused, such as Unknown, FatalError
                // or Finished, is reset to Completed so the candidate search can pick the instance
                // up.
                if (State != WorkItemStateEnum.Completed && State != WorkItemStateEnum.Exception && State != WorkItemStateEnum.Paused)
                    State = WorkItemStateEnum.Completed;
                // A forced restart from the beginning clears a pause that was not caused by a
                // postpone, through the overridable OnCleanPauseState.
                if (runFromStart && useForcedStart && State == WorkItemStateEnum.Paused && PostponeReason == null)
                {
                    OnCleanPauseState();
                }

                ForcedStartPending = useForcedStart;
                RequestRunInfo = systemRequestRunInfo;
                await ErrorShield.ResetAllTriggeredErrorThresholdsAsync(context, GetType(), Id, ct);
                if(systemRequestRunInfo != null)
                {
                    HistoryItemRequestImmediateRunBySystem.Event(context, this, sourceName, userName, systemRequestRunInfo);
                }
                else
                {
                    if (context.HistorySession is { } hs)
                    {
                        HistoryItemRequestImmediateRun.Event(context, this, sourceName, userName, selector);
                    }
                    else HistoryItemRequestImmediateRunManually.Event(context, this, sourceName, userName);
                }

                // Since the QueuePriority getter falls back to Normal, the enqueue step below is
                // skipped only when a selector is given.
                QueuePriority = queuePriority ?? DefaultQueuePriority;
                
                if (!await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false))
                {
                    _logger.Debug("RequestRunNowAsync [{InstanceId}]: Save to DB problem", GuidId);
                    return AsyncMethodResult.Problem("Cannot save to database.");
                }

                _logger.Debug("RequestRunNowAsync [{InstanceId}]: Requested", GuidId);

                if (QueuePriority != null && selector == null) await EnqueueToProcessingQueueAsync(context);
            }
            finally
            {
                if (instanceLock != null)
                    await instanceLock.DisposeAsync();
            }

            return AsyncMethodResult.Ok;
        }
        
        public Task EnqueueToProcessingQueueAsync(DataContext context)
        {
            return OnEnqueueToProcessingQueueAsync(context);
        }

        protected virtual void OnCleanPauseState() => State = WorkItemStateEnum.Completed;

        // Synchronous wrapper that blocks on RequestRunLaterAsync with no cancellation.
        public AsyncMethodResult RequestRunLater(DataContext context, string sourceName, string userName, DateTime startTimeUtc) => AsyncHelpers.RunSync(() => RequestRunLaterAsync(context, sourceName, userName, startTimeUtc, CancellationToken.None));
        protected virtual Task<AsyncMethodResult> OnRequestRunLaterAsync(DataContext context, DateTime startTime, CancellationToken ct) => Task.FromResult(AsyncMethodResult.Ok);
        // Schedules a run at a future UTC time. Past times and fresh runs in progress are
        // rejected, and the parent and subclass may refuse. Unlike RequestRunNowAsync it takes no
        // instance mutex and does not enqueue. It saves without children and then broadcasts the
        // change itself.
        public async Task<AsyncMethodResult> RequestRunLaterAsync(DataContext context, string sourceName, string userName, DateTime startTimeUtc, CancellationToken ct, bool useForcedStart = true, bool runFromStart = false, JobPriorityEnum? queuePriority = null, CandidateSelector selector = null)
        {
            if (startTimeUtc < DateTime.UtcNow)
            {
                _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Cannot schedule start in the past: {RequestedStartTime}", GuidId, startTimeUtc);

                return AsyncMethodResult.Problem("Cannot schedule start in the past.");
            }
            if (State is WorkItemStateEnum.Running or WorkItemStateEnum.Loading && (Started == null || Math.Ceiling((DateTime.UtcNow - Started.Value).TotalMinutes) <= DaemonsSettings.MaximumProcessorDaemonWorkerTime))
            {
                _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Currently being processed", GuidId);

                return AsyncMethodResult.Problem("Currently being processed.");
            }

            // Set before the permission checks, so a refused request leaves this new time in
            // memory without saving it.
            NextRun = startTimeUtc;

            var allowed = await IsParentAllowRunAsync(context, ct);
            if (!allowed.IsOk)
            {
                _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Parent disallow request", GuidId);

                return allowed;
            }
            allowed = await OnRequestRunLaterAsync(context, startTimeUtc, ct);
            if (!allowed.IsOk)
            {
                _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Disallowed", GuidId);
                return allowed;
            }


            if (State != WorkItemStateEnum.Completed && State != WorkItemStateEnum.Exception && State != WorkItemStateEnum.Paused)
                State = WorkItemStateEnum.Completed;

            if (runFromStart && useForcedStart && State == WorkItemStateEnum.Paused && PostponeReason == null)
            {
                OnCleanPauseState();
            }

            await ErrorShield.ResetAllTriggeredErrorThresholdsAsync(context, GetType(), Id, ct);

            var newQueuePriority = queuePriority ?? DefaultQueuePriority;
            // The stored priority is replaced only when the new value compares lower in the enum's
            // order.
            if ((QueuePriority == null || QueuePriority > newQueuePriority)) QueuePriority = newQueuePriority;
            
            ForcedStartPending = useForcedStart;
            if (context.HistorySession is { } hs)
            {
                HistoryItemRequestDelayedRun.Event(context, this, sourceName, userName, selector);
            }
            else HistoryItemRequestDelayedRunManually.Event(context, this, sourceName, userName);

            var saved = await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false);

            if (!saved)
            {
                _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Save to DB problem", GuidId);
                return AsyncMethodResult.Problem("Cannot save to database.");
            }

            _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Requested for {NextRun}", GuidId, NextRun);

            ObjectChangeEvent.Send(GetType(), Id, State);

            return AsyncMethodResult.Ok;
        }

        // Sets a marker and then requests an immediate run under one instance mutex, stopping at
        // the first step that does not return OK. Its busy check compares elapsed minutes with a
        // strict less-than and no rounding: with a ten-minute limit, 9.9 minutes is busy and 10.0
        // is not.
        public async Task<AsyncMethodResult> SetMarkerAndRunAsync(DataContext context, string sourceName, string userName, string marker, CancellationToken ct, JobPriorityEnum? queuePriority = null)
        {
            if (State is WorkItemStateEnum.Running or WorkItemStateEnum.Loading && (Started == null || (DateTime.UtcNow - Started.Value).TotalMinutes < DaemonsSettings.MaximumProcessorDaemonWorkerTime))
            {
                return AsyncMethodResult.Problem("Currently being processed");
            }

            if (context.CoreClient == null)
                throw new InvalidOperationException("CoreClient should be set to DataContext");
            MutexLock instanceLock = null;
            try
            {
                try
                {
                    instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    _logger.Information(ex, "Instance '{InstanceId}' cannot be locked now", Id);
                    return AsyncMethodResult.Problem("Cannot lock instance.");
                }
                    
                var marked = await SetMarkerAsync(context, sourceName, userName, marker, ct);
                if (!marked.IsOk)
                {
                    return marked;
                }

                return await RequestRunNowAsync(context, sourceName, userName, ct, queuePriority: queuePriority);
            }
            finally
            {
                if (instanceLock != null)
                    await instanceLock.DisposeAsync();
            }
        }
        
        public AsyncMethodResult MarkAsCompleted(DataContext context, string source, string userName, bool keepEdit) => AsyncHelpers.RunSync(() => MarkAsCompletedAsync(context, source, userName, keepEdit, CancellationToken.None));
        // Marks the instance as completed with no next run. The busy check is repeated after the
        // mutex is taken because the state may have changed while waiting. A stale Running or
        // Loading instance that already has no next run is reported as OK without changes.
        // PreviousState is cleared, so a later enable cannot bring back an old state.
        public async Task<AsyncMethodResult> MarkAsCompletedAsync(DataContext context, string source, string userName, bool keepEdit, CancellationToken ct)
        {
            if (State is WorkItemStateEnum.Running or WorkItemStateEnum.Loading && (Started == null || (DateTime.UtcNow - Started.Value).TotalMinutes < DaemonsSettings.MaximumProcessorDaemonWorkerTime))
            {
                return AsyncMethodResult.Problem("Currently being processed.");
            }

            if (context.CoreClient == null)
                throw new InvalidOperationException("CoreClient should be set to DataContext");
            MutexLock instanceLock = null;
            try
            {
                try
                {
                    instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    _logger.Information(ex, "Instance '{InstanceId}' cannot be locked now", Id);
                    return AsyncMethodResult.Problem("Cannot lock instance.");
                }

                if (State is WorkItemStateEnum.Running or WorkItemStateEnum.Loading)
                {
                    if (Started == null || (DateTime.UtcNow - Started.Value).TotalMinutes < DaemonsSettings.MaximumProcessorDaemonWorkerTime)
                    {
                        return AsyncMethodResult.Problem("Currently being processed.");
                    }

                    if (NextRun == null)
                    {
                        return AsyncMethodResult.Ok;
                    }
                }

                State = WorkItemStateEnum.Completed;
                NextRun = null;
                PreviousState = null;
                // Subclass hook runs before the save, so changes it makes are saved with the row.
                OnMarkAsCompleted(context, keepEdit);
                if (!await SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false))
                {
                    return AsyncMethodResult.Problem("Cannot save to database.");
                }
                ObjectChangeEvent.Send(GetType(), Id, State);

                if (context.HistorySession is { } hs)
                {
                    if (hs.WorkItemId == GuidId)
                    {
                        HistoryItemMarkCompleted.Record(context);
                    }
                    else HistoryItemMarkCompleted.Event(context, this, source, userName);
                }
                else HistoryItemMarkCompletedManually.Event(context, this, source, userName);
            }
            finally
            {
                if (instanceLock != null)
                    await instanceLock.DisposeAsync();
            }

            return AsyncMethodResult.Ok;
        }

        protected virtual void OnMarkAsCompleted(DataContext context, bool keepEdit)
        {
        }
        
        // Only a Loading or Running state blocks an immediate run here; the age of the run is not
        // considered, unlike in RequestRunNowAsync.
        public bool IsPossibleRunNow(DataContext context, out string reason)
        {
            reason = null;
            if (State is WorkItemStateEnum.Loading or WorkItemStateEnum.Running)
            {
                reason = $"Is already {State}";
                return false;
            }
            return true;
        }
 
        // A marker already present in any letter case makes the request impossible; otherwise the
        // subclass decides.
        public bool IsPossibleSetMarker(DataContext context, string marker, out string reason)
        {
            reason = null;
            if (IsMarked(marker))
            {
                reason = $"This reservation has already been marked with \"{StringExtender.CamelCaseToFriendlyName(marker)}\" tag";
                return false;
            }

            return OnIsPossibleSetMarker(context, marker, out reason);
        }

        public Task<PossibilityAnswer> IsPossibleSetMarkerAsync(DataContext context, string marker, CancellationToken ct)
        {
            if (IsMarked(marker))
            {
                var reason = $"This reservation has already been marked with \"{StringExtender.CamelCaseToFriendlyName(marker)}\" tag";
                return Task.FromResult(PossibilityAnswer.Impossible(reason, true));
            }
            return OnIsPossibleSetMarkerAsync(context, marker, ct);
        }
        
        public bool IsPossibleSetMarkerAndRun(DataContext context, string marker, out string reason)
        {
            reason = null;
            if (!IsPossibleSetMarker(context, marker, out reason)) return false;
            if (!IsPossibleRunNow(context, out reason)) return false;
            return true;
        }
        
        // Checks run-possibility before the marker, the reverse of the synchronous variant. A busy
        // answer is marked as not persistent because it can change once the run ends.
        public Task<PossibilityAnswer> IsPossibleSetMarkerAndRunAsync(DataContext context, string marker, CancellationToken ct)
        {
            if (!IsPossibleRunNow(context, out var reason))
                return Task.FromResult(PossibilityAnswer.Impossible(reason, false));
            return IsPossibleSetMarkerAsync(context, marker, ct);
        }
        
        // Impossible only when the instance is idle and has no next run; a running or loading
        // instance can always be marked.
        public bool IsPossibleMarkAsCompleted(DataContext context, out string reason)
        {
            reason = null;
            if (State is not WorkItemStateEnum.Running and not WorkItemStateEnum.Loading && NextRun == null)
            {
                reason = "Already completed";
                return false;
            }

            return true;
        }

        protected abstract bool OnIsPossibleSetMarker(DataContext context, string marker, out string reason);
        protected abstract Task<PossibilityAnswer> OnIsPossibleSetMarkerAsync(DataContext context, string marker, CancellationToken ct);
        protected abstract Task OnEnqueueToProcessingQueueAsync(DataContext context);

        // Answer to a "can this be done" question. PersistentAnswer is true when the refusal will
        // not go away by itself, as for an existing marker, and false for passing reasons such as
        // a run in progress.
        public struct PossibilityAnswer
        {
            public bool IsPossible;
            public string Reason;
            public bool PersistentAnswer;

            public static PossibilityAnswer Possible() => new PossibilityAnswer(){IsPossible = true, Reason = null, PersistentAnswer = false};

            public static PossibilityAnswer Impossible(string reason, bool persistent) => new PossibilityAnswer(){IsPossible = false, Reason = reason, PersistentAnswer = persistent};
        }
        #endregion Marker work

        #region Access to related data

        public abstract Task<string> GetClientEmailAddressAsync(DataContext context, bool useSsrForClientEmail, CancellationToken ct);
        public abstract Task<string> GetAgentEmailAddressAsync(DataContext context, CancellationToken ct);
        public abstract Task<string> GetAgentCommonIdAsync(DataContext context, CancellationToken ct);
        public abstract Task<string> GetClientCultureIdAsync(DataContext context, CancellationToken ct);
        #endregion

        #region Static functions
        public abstract Type ItemType { get; }

        protected abstract void OnRun(DataContext context, WaitHandle stopHandle);
        protected abstract Task OnRunAsync(DataContext context, CancellationToken ct);
        public abstract LicenseTypeEnum RequiredLicenseType(DataContext context);

        protected abstract void WritePreRunTrace(DataContext context);
        protected abstract void WriteRunTrace(DataContext context);
        protected abstract void WriteStopTrace(DataContext context, bool successfulStop);
        protected abstract Email WriteFatalStopEmail(DataContext context, string source, string mainMessage, string errorMessage, string stackTrace, string preformattedComments, bool sendToSystemWideRecipientsOnly);
        protected abstract Email WriteFatalStopEmail(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent, string stackTrace, bool sendToSystemWideRecipientsOnly);
        public abstract void StartHistorySession(DataContext context);

        /// <summary>
        /// Make marker associated task record
        /// </summary>
        public void SetTag(string tagName, string author)
        {
            // Each tag call opens its own DataContext, so the tag is saved independently of any
            // context the caller is using.
            using var context = new DataContext((string)null);
            var newTag = new WorkItemTag(GuidId, tagName, true, author);
            newTag.Save(context);
        }

        /// <summary>
        /// Clear marker associated task record
        /// </summary>
        public void ClearTag(string tagName, string author)
        {
            using var context = new DataContext((string)null);
            // Clearing writes a new tag record with the flag false instead of deleting the earlier
            // one, so GetLastTag sees the most recent action.
            var newTag = new WorkItemTag(GuidId, tagName, false, author);
            newTag.Save(context);
        }

        /// <summary>
        /// Return marker associated task record
        /// </summary>
        public WorkItemTag GetLastTag(string tagName)
        {
            using var context = new DataContext((string)null);
            return WorkItemTag.GetLastTag(context, GuidId, tagName);
        }

        // Returns full ids of instances due to start, filtered by parent id prefixes. The search
        // reads the backend directly with caching off, and the caller's cache settings are
        // restored afterwards even if the search throws.
        public static async Task<string[]> GetStartCandidateFullIdListAsync(DataContext context, Type objectType, string[] parentIdPrefixes, DateTime startTime, int topCount,
            CancellationToken ct, DateTime? nextRunAfter = null)
        {
            var oldCacheUse = context.CacheUse;
            var oldHints = context.BackendHints;
            try
            {
                context.CacheUse = CacheUseHint.Disabled;
                context.BackendHints = BackendHintEnum.Direct; // #13742 With Cache&ReadsFromCacheOnly call RefreshObjectAsync will work very slowly and unsuccessfully

                var searchParams = WorkItem.PrepareSearchParametersToStart(parentIdPrefixes, startTime, topCount, nextRunAfter);
                var ids = await ObjectFabric.SearchIdsAsync(objectType, searchParams, context, false, ct).ConfigureAwait(false);

                return ids.Select(id => ObjectFabric.MakeFullId(objectType, id)).ToArray();
            }
            finally
            {
                context.CacheUse = oldCacheUse;
                context.BackendHints = oldHints;
            }
        }

        // Shared by every work item type because the field lives on the non-generic class, so a
        // check for one T postpones the next check for all types.
        private static DateTime _nextCheckAbandoned = DateTime.MinValue;

        // At most once every five minutes, finds instances claimed by this machine that have been
        // Loading or Running for over two minutes. Those whose process id is no longer alive are
        // postponed as abandoned and saved. Items with an unparseable processor name or another
        // machine name are left alone. If the search throws, the next-check time is not advanced.
        private static async Task ClearAbandonedProcessingsAsync<T>(DataContext context, CancellationToken ct) where T : WorkItem
        {
            var now = DateTime.UtcNow;
            if (_nextCheckAbandoned <= now)
            {
                var searchParams = new List<BackendParameter>
                {
                    new("Processor", $"{Environment.MachineName}%", BackendParameterCompareEnum.StartWith),
                    new(null, new List<BackendParameter>
                    {
                        new("State", WorkItemStateEnum.Loading, BackendParameterCompareEnum.Equal),
                        new("State", WorkItemStateEnum.Running, BackendParameterCompareEnum.Equal)
                    }, BackendParameterCompareEnum.Or),
                    new("Started", now.AddMinutes(-2), BackendParameterCompareEnum.LowerThan),
                    new("Processor", $"{Environment.MachineName}%", BackendParameterCompareEnum.StartWith),
                };

                var workItems = await ObjectFabric.SearchObjectsAsync<T>(searchParams, context, true, ct);
                foreach (var wi in workItems)
                {
                    string machineName = null;
                    string procName = null;
                    int pid = 0;
                    if (!DiagnosticHelper.ParseProcessFullName(wi.Processor, ref machineName, ref procName, ref pid)
                        || !string.Equals(machineName, Environment.MachineName, StringComparison.OrdinalIgnoreCase)
                        || System.Diagnostics.Process.GetProcesses().Any(p => p.Id == pid)) continue;

                    // The abandoned items are Loading or Running, which are the states
                    // PostponeAsync accepts, so the postpone goes through ErrorShield as usual.
                    await wi.PostponeAsync(context, new PostponeNeededException("Cleaning of abandoned", "Abandoned processing detected"));
                    await wi.SaveAsync(context, false, CancellationToken.None);
                }

                _nextCheckAbandoned = DateTime.UtcNow.AddMinutes(5);
            }
        }

        // Lists instances due to start at the given queue priority, with direct backend reads and
        // caching off. Stale runs that no queue holds are recovered into Exception state with an
        // immediate next run, or dropped from the result if recovery ends fatal. Paused items get
        // a pending forced start. Cancellation stops the loop and returns what was collected so
        // far.
        public static async Task<ToRunDescriptor[]> FindToStartCandidatesAsync<T>(DataContext context, JobPriorityEnum priority, DateTime startTime, int topCount, CancellationToken ct,
            DateTime? nextRunAfter = null) where T : WorkItem
        {
            var oldCacheUse = context.CacheUse;
            var oldHints = context.BackendHints;
            try
            {
                context.CacheUse = CacheUseHint.Disabled;
                context.BackendHints = BackendHintEnum.Direct;

                await ClearAbandonedProcessingsAsync<T>(context, ct);

                var now = DateTime.UtcNow;

                var typeName = typeof(T).Name;
                // Only SchemeInstance and TaskInstance get a stale-run window (their worker limit
                // plus two minutes); for other types -1 leaves stale Running or Loading items out
                // of the search.
                var maxWorkTimeMinutes = typeName switch
                {
                    nameof(SchemeInstance) => DaemonsSettings.MaximumProcessorDaemonWorkerTime + 2,
                    nameof(TaskInstance) => DaemonsSettings.MaximumTaskDaemonWorkerTime + 2,
                    _ => -1
                };
                
                var searchParams = PrepareSearchParametersToStart(priority, startTime, topCount, nextRunAfter, maxWorkTimeMinutes);
                
                var workItems = await ObjectFabric.SearchObjectsAsync<T>(searchParams, context, true, ct);

                var result = new List<ToRunDescriptor>();
                foreach (var wi in workItems)
                {
                    if (ct.IsCancellationRequested)
                    {
                        break;
                    }
                    // Each candidate gets its own child context with direct backend access,
                    // disposed after the item is handled, so recovery writes for one item do not
                    // share cached objects with the next.
                    var workItemContext = new DataContext(context, false);
                    try
                    {
                        workItemContext.CacheUse = CacheUseHint.Disabled;
                        workItemContext.BackendHints = BackendHintEnum.Direct;
                        
                        ToRunDescriptor dscr = new ToRunDescriptor(wi.ParentId,
                            wi.QueuePriority ?? priority,
                            wi.GuidId, wi.NextRun ?? now,
                            wi.State,
                            wi.RequiredLicenseType(workItemContext));

                        // A Running or Loading item that started longer ago than the processor
                        // worker limit and has no next run is treated as abandoned.
                        if ((wi.State == WorkItemStateEnum.Loading || wi.State == WorkItemStateEnum.Running)
                            && wi.Started < DateTime.UtcNow.AddMinutes(-1 * DaemonsSettings.MaximumProcessorDaemonWorkerTime)
                            && wi.NextRun == null)
                        {
                            //some abandoned processing
                            if (await wi.IsLockedInQueueAsync(workItemContext, ct).ConfigureAwait(false))
                            {
                                //already is in a queue with last state loading or running
                                continue;
                            }
                            var he = HistoryItemRestoreProcessing.Event(workItemContext, "Search for candidates to run", wi);
                            // Runs the error shield first; it may postpone the item or stop it
                            // fatally. When it is not fatal, the state and next run are then
                            // forced to Exception and now.
                            await wi.SetErrorAsync(workItemContext, he);
                            if (wi.State != WorkItemStateEnum.FatalError)
                            {
                                wi.State = WorkItemStateEnum.Exception;
                                wi.LastError = he.ToString(workItemContext);
                                var nextRun = DateTime.UtcNow;
                                wi.NextRun = nextRun;
                                await wi.SaveWithoutChildrenAsync(workItemContext, ct);
                                Log.ForContext<WorkItem>().Debug("Restore processing completed with state {State}", wi.State);
                                dscr.NextRun = nextRun;
                                dscr.State = wi.State;
                            }
                            else dscr = null;
                        }
                        // A paused item found as due is flagged for a forced start and saved; its
                        // descriptor is still returned.
                        if (wi.State == WorkItemStateEnum.Paused && !wi.ForcedStartPending)
                        {
                            wi.ForcedStartPending = true;
                            await wi.SaveWithoutChildrenAsync(workItemContext, ct);
                            Log.ForContext<WorkItem>().Debug("Request forced start for paused instance");
                        }
                        if (dscr != null) result.Add(dscr);
                    }
                    finally
                    {
                        if (workItemContext != null)
                            await workItemContext.DisposeAsync();
                    }
                }

                return result.ToArray();
            }
            finally
            {
                context.CacheUse = oldCacheUse;
                context.BackendHints = oldHints;
            }
        }

        // Default says no queue holds the item; subclasses that use queues override it so
        // candidate searches leave queued items alone.
        public virtual Task<bool> IsLockedInQueueAsync(DataContext context, CancellationToken ct) => Task.FromResult(false);

        // Same candidate search filtered by parent id prefixes. Missing queue priorities default
        // to Normal, and the result count is unlimited when topCount is null.
        public static async Task<ToRunDescriptor[]> FindToStartCandidatesAsync<T>(DataContext context, string[] parentIdPrefixes, DateTime startTime, int? topCount, CancellationToken ct,
            DateTime? nextRunAfter = null) where T : WorkItem
        {
            var oldCacheUse = context.CacheUse;
            var oldHints = context.BackendHints;
            try
            {
                context.CacheUse = CacheUseHint.Disabled;
                context.BackendHints = BackendHintEnum.Direct;

                await ClearAbandonedProcessingsAsync<T>(context, ct);

                var now = DateTime.UtcNow;
                var searchParams = PrepareSearchParametersToStart(parentIdPrefixes, startTime, topCount, nextRunAfter);

                var workItems = await ObjectFabric.SearchObjectsAsync<T>(searchParams, context, true, ct);

                var result = new List<ToRunDescriptor>();
                foreach (var wi in workItems)
                {
                    if (ct.IsCancellationRequested)
                    {
                        break;
                    }
                    var workItemContext = new DataContext(context, false);
                    try
                    {
                        workItemContext.CacheUse = CacheUseHint.Disabled;
                        workItemContext.BackendHints = BackendHintEnum.Direct;
                        
                        ToRunDescriptor dscr = new ToRunDescriptor(wi.ParentId,
                            wi.QueuePriority ?? JobPriorityEnum.Normal,
                            wi.GuidId, wi.NextRun ?? now,
                            wi.State,
                            wi.RequiredLicenseType(workItemContext));

                        if ((wi.State == WorkItemStateEnum.Loading || wi.State == WorkItemStateEnum.Running)
                            && wi.Started < DateTime.UtcNow.AddMinutes(-1 * DaemonsSettings.MaximumProcessorDaemonWorkerTime)
                            && wi.NextRun == null)
                        {
                            //some abandoned processing
                            if (await wi.IsLockedInQueueAsync(workItemContext, ct).ConfigureAwait(false))
                            {
                                //already is in a queue with last state loading or running
                                continue;
                            }
                            var he = HistoryItemRestoreProcessing.Event(workItemContext, "Search for candidates to run", wi);
                            await wi.SetErrorAsync(workItemContext, he);
                            if (wi.State != WorkItemStateEnum.FatalError)
                            {
                                wi.State = WorkItemStateEnum.Exception;
                                wi.LastError = he.ToString(workItemContext);
                                var nextRun = DateTime.UtcNow;
                                wi.NextRun = nextRun;
                                await wi.SaveWithoutChildrenAsync(workItemContext, ct);
                                Log.ForContext<WorkItem>().Debug("Restore processing completed with state {State}", wi.State);
                                dscr.NextRun = nextRun;
                                dscr.State = wi.State;
                            }
                            else dscr = null;
                        }

                        if (wi.State == WorkItemStateEnum.Paused && !wi.ForcedStartPending)
                        {
                            wi.ForcedStartPending = true;
                            await wi.SaveWithoutChildrenAsync(workItemContext, ct);
                            Log.ForContext<WorkItem>().Debug("Request forced start for paused instance");
                        }

                        if (dscr != null) result.Add(dscr);
                    }
                    finally
                    {
                        if (workItemContext != null)
                            await workItemContext.DisposeAsync();
                    }
                }

                return result.ToArray();
            }
            finally
            {
                context.CacheUse = oldCacheUse;
                context.BackendHints = oldHints;
            }
        }

        // Builds the priority-based candidate query. It excludes Disabled items and matches the
        // queue priority, where Normal also matches a null priority. Items must be due by
        // startTime and not running, or be new with no next run and no start, or, when a window is
        // given, be stale runs. It returns at most topCount rows, oldest NextRun first and then
        // oldest Created.
        private static List<BackendParameter> PrepareSearchParametersToStart(JobPriorityEnum priority, DateTime startTime, int topCount, DateTime? nextRunAfter, int maxWorkTimeMinutes)
        {
            var now = DateTime.UtcNow;
            var searchParams = new List<BackendParameter>
            {
                new("State", WorkItemStateEnum.Disabled, BackendParameterCompareEnum.NotEqual)
            };

            if (priority == JobPriorityEnum.Normal)
            {
                searchParams.Add(new BackendParameter(null, new List<BackendParameter>
                {
                    new("QueuePriority", priority.ToString(), BackendParameterCompareEnum.Equal),
                    new("QueuePriority", null, BackendParameterCompareEnum.Equal)
                }, BackendParameterCompareEnum.Or));
            }
            else
            {
                searchParams.Add(new BackendParameter("QueuePriority", priority.ToString(), BackendParameterCompareEnum.Equal));
            }

            // With nextRunAfter, only items scheduled or created after that time qualify.
            if (nextRunAfter != null)
            {
                searchParams.Add(new BackendParameter(null, new List<BackendParameter>
                {
                    new("NextRun", nextRunAfter.Value, BackendParameterCompareEnum.GreaterThan),
                    new("Created", nextRunAfter.Value, BackendParameterCompareEnum.GreaterThan)
                }, BackendParameterCompareEnum.Or));
            }

            var runParams = new List<BackendParameter>
            {
                new(null, new List<BackendParameter>
                {
                    new("NextRun", startTime, BackendParameterCompareEnum.LowerThanOrEqual), // #19796
                    new("State", WorkItemStateEnum.Loading, BackendParameterCompareEnum.NotEqual),
                    new("State", WorkItemStateEnum.Running, BackendParameterCompareEnum.NotEqual)
                }, BackendParameterCompareEnum.And),
                new(null, new List<BackendParameter>
                {
                    new("State", WorkItemStateEnum.Unknown, BackendParameterCompareEnum.Equal),
                    new("NextRun", null, BackendParameterCompareEnum.Equal),
                    new("Started", null, BackendParameterCompareEnum.Equal)
                }, BackendParameterCompareEnum.And)
            };
            searchParams.Add(new BackendParameter(null, runParams, BackendParameterCompareEnum.Or));
            // The stale-run clause is added to runParams after that list was wrapped into the
            // search parameters above.
            if (maxWorkTimeMinutes > 0)
            {
                runParams.Add(new BackendParameter(null, new List<BackendParameter>
                {
                    new(null, new List<BackendParameter>
                    {
                        new("State", WorkItemStateEnum.Loading, BackendParameterCompareEnum.Equal),
                        new("State", WorkItemStateEnum.Running, BackendParameterCompareEnum.Equal)
                    }, BackendParameterCompareEnum.Or),
                    new("Started", now.AddMinutes(-1 * maxWorkTimeMinutes), BackendParameterCompareEnum.LowerThan)
                }, BackendParameterCompareEnum.And));
            }

            searchParams.Add(new BackendParameter(null, topCount, BackendParameterCompareEnum.Top));

            searchParams.Add(new BackendParameter("NextRun", "ASC", BackendParameterCompareEnum.SortFirst));

            // Implement when waiting candidates are equal
            searchParams.Add(new BackendParameter("Created", "ASC", BackendParameterCompareEnum.Sort));
            
            return searchParams;
        }
        
        // Builds the prefix-based candidate query. Each prefix becomes a StartWith match on
        // ParentId, and none or an empty array means no parent filter. Besides due and new items
        // it also matches Loading or Running items started before now minus the processor worker
        // limit. Sorting is the same as in the priority variant.
        private static List<BackendParameter> PrepareSearchParametersToStart(string[] parentIdPrefixes, DateTime startTime, int? topCount, DateTime? nextRunAfter)
        {
            var now = DateTime.UtcNow;
            var searchParams = new List<BackendParameter>
            {
                new("State", WorkItemStateEnum.Disabled, BackendParameterCompareEnum.NotEqual)
            };
            if (parentIdPrefixes != null && parentIdPrefixes.Any())
            {
                var prefixList = new List<BackendParameter>();
                foreach (var pfx in parentIdPrefixes)
                {
                    prefixList.Add(new BackendParameter("ParentId", pfx + "%", BackendParameterCompareEnum.StartWith));
                }

                searchParams.Add(new BackendParameter(null, prefixList, BackendParameterCompareEnum.Or));
            }

            if (nextRunAfter != null)
            {
                searchParams.Add(new BackendParameter(null, new List<BackendParameter>
                {
                    new("NextRun", nextRunAfter.Value, BackendParameterCompareEnum.GreaterThan),
                    new("Created", nextRunAfter.Value, BackendParameterCompareEnum.GreaterThan)
                }, BackendParameterCompareEnum.Or));
            }

            searchParams.Add(new BackendParameter(null, new List<BackendParameter>
            {
                new(null, new List<BackendParameter>
                {
                    new("NextRun", startTime, BackendParameterCompareEnum.LowerThanOrEqual), // #19796
                    new("State", WorkItemStateEnum.Loading, BackendParameterCompareEnum.NotEqual),
                    new("State", WorkItemStateEnum.Running, BackendParameterCompareEnum.NotEqual)
                }, BackendParameterCompareEnum.And),
                new(null, new List<BackendParameter>
                {
                    new("State", WorkItemStateEnum.Unknown, BackendParameterCompareEnum.Equal),
                    new("NextRun", null, BackendParameterCompareEnum.Equal),
                    new("Started", null, BackendParameterCompareEnum.Equal)
                }, BackendParameterCompareEnum.And),
                new(null, new List<BackendParameter>
                {
                    new("State", WorkItemStateEnum.Loading, BackendParameterCompareEnum.Equal),
                    new("Started", now.AddMinutes(DaemonsSettings.MaximumProcessorDaemonWorkerTime * -1), BackendParameterCompareEnum.LowerThan)
                }, BackendParameterCompareEnum.And),
                new(null, new List<BackendParameter>
                {
                    new("State", WorkItemStateEnum.Running, BackendParameterCompareEnum.Equal),
                    new("Started", now.AddMinutes(DaemonsSettings.MaximumProcessorDaemonWorkerTime * -1), BackendParameterCompareEnum.LowerThan)
                }, BackendParameterCompareEnum.And)
            }, BackendParameterCompareEnum.Or));
            if (topCount != null)
                searchParams.Add(new BackendParameter(null, topCount.Value, BackendParameterCompareEnum.Top));

            searchParams.Add(new BackendParameter("NextRun", "ASC", BackendParameterCompareEnum.SortFirst));

            // Implement when waiting candidates are equal
            searchParams.Add(new BackendParameter("Created", "ASC", BackendParameterCompareEnum.Sort));
            
            return searchParams;
        }

        // History session of the current run; RunAsync copies its result and most important event
        // class, and CompleteAsync and PauseAsync set its result directly.
        public IHistorySession HistorySession { get; set; }
        #endregion

        #region Additional OLD-NEW checks
        // Default first start is the creation time; subclasses may return another UTC time.
        public virtual DateTime GetFirstStartTimeUtc(DataContext context) => Created;
        #endregion
    }

    
}
