/*
 * Persists a unit of scheduled background work: its lifecycle state, run timing, retry and
 * postpone bookkeeping, the main object it works on, and a list of dependent objects stored as
 * WorkItemData rows. A run goes through MarkPreRunAsync or MarkRunAsync, then the subclass's
 * OnRunAsync, then one outcome method: FinishAsync, CompleteAsync, PauseAsync, PostponeAsync,
 * ErrorAsync or FatalAsync. Each outcome sets State, ProcessingResult and NextRun and saves only
 * the work item's own row. Repeated errors and postpones go through ErrorShield, which can stretch
 * the postpone time or turn the item fatal. Static search helpers build the queries a daemon uses
 * to pick start candidates, and they repair runs left hanging or abandoned.
 */
#nullable disable
using Nito.AsyncEx;
using NodaTime;
using Npgsql;
using Serilog;
using Serilog.Events;
using SerilogTracing;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Errors;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Metrics;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor
{
  /// <summary>
  /// The expression index on the upper-cased Processor column supports the case-insensitive LIKE
  /// searches on Processor, such as the machine-name prefix match in
  /// ClearAbandonedProcessingsAsync.
  /// </summary>
  [DbIndexEx("_proc", SqlDialectEnum.PostgreSql, ["UPPER(processor) text_pattern_ops"])]
  public abstract class WorkItem : PersistentObject, IDataContextToken, IHistoryWorkItem
  {
    #region Members

    /// <summary>
    /// One logger per instance, tagged with the WorkItem type so entries from every subclass share
    /// one source context.
    /// </summary>
    private readonly Serilog.ILogger _logger = Log.ForContext<WorkItem>();
    /// <summary>
    /// Context token names. RunToken is added when a run is counted, so MarkRunAsync can tell that
    /// MarkPreRunAsync already raised RunCounter, and GetMainItemAsync only escalates load failures
    /// while a run is active. PreRunToken marks the loading phase and is removed by MarkRunAsync.
    /// </summary>
    public static readonly string RunToken = "WorkItemRun";
    public static readonly string PreRunToken = "WorkItemPreRun";
    public static readonly string OptimizationSchemeToken = "WorkItemOptimizationSchemeToken";
    #endregion

    #region Properties

    /// <summary>
    /// Computed column kept for older queries. It is rebuilt on each read from MainItemTypeName and
    /// MainItemId, so it has no setter and no state of its own.
    /// </summary>
    [Obsolete("#13742 Try to use MainItemTypeName and MainItemId instead of FullId")]
    [DbIndex("MainItem", 1)]
    [DbBackendColumn("MainItem", MaxLength = 250, Order = 17)]
    public string MainItemFullId => ObjectFabric.MakeFullId(MainItemTypeName, MainItemId);

    /// <summary>
    /// Never null. It defaults to empty and is the column that the parent-prefix search filters
    /// with LIKE "prefix%".
    /// </summary>
    [DbBackendColumn("ParentId", MaxLength = 100, IsNullable = false, Order = 3)]
    [DbIndex("_3", 1)]
    public string ParentId { get; protected set; } = string.Empty;

    /// <summary>
    /// The getter forces DateTimeKind.Utc on the stored value, because the database round trip may
    /// hand back an Unspecified kind.
    /// </summary>
    [DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 2)]
    [DbIndex("_3", 2, IsDescendant = true)]
    public DateTime Created
    {
      // SpecifyKind only relabels the value and does not shift it, so the stored ticks must
      // already be UTC. The constructors set them from DateTime.UtcNow.
      get => DateTime.SpecifyKind(_created, DateTimeKind.Utc);
      private set => _created = value;
    }
    private DateTime _created;

    /// <summary>
    /// NextRun is clamped by any pending forced-start delay. With NextForcedStartDelay of 5
    /// minutes, setting NextRun to now plus 1 hour stores now plus 5 minutes, while setting it to
    /// now plus 2 minutes keeps that value. Null is stored as is.
    /// </summary>
    public DateTime? NextRun
    {
      get => _nextRun;
      protected set
      {
        _nextRun = value;

        // The clamp is checked on every assignment, so once RequestForcedStart has been called,
        // every later schedule (complete, pause, postpone, error) is pulled in to at most that
        // delay from the moment of assignment.
        if (value.HasValue && NextForcedStartDelay.HasValue && DateTime.UtcNow.Add(NextForcedStartDelay.Value) < value.Value)
        {
          _nextRun = DateTime.UtcNow.Add(NextForcedStartDelay.Value);
        }
      }
    }

    /// <summary>
    /// The persistence attributes sit on the backing field, not on NextRun, and the indexes _2 and
    /// _4 use it for the due-time ordering in the candidate searches.
    /// </summary>
    [DbBackendColumn("NextRun", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 6)]

    [DbIndex("_2", 1)]
    [DbIndex("_4", 2)]
    private DateTime? _nextRun; 

    /// <summary>
    /// Only records the delay. It takes effect at the next assignment to NextRun, not at once.
    /// </summary>
    public void RequestForcedStart(TimeSpan nextForcedStartDelay)
    {
      NextForcedStartDelay = nextForcedStartDelay;
    }

    /// <summary>
    /// Not mapped to a column, so the delay lives only in this in-memory instance.
    /// </summary>
    public TimeSpan? NextForcedStartDelay { get; private set; }

    /// <summary>
    /// Set when loading or running begins. Together with State it shows a run that has lasted too
    /// long; the candidate searches compare it with MaximumProcessorDaemonWorkerTime.
    /// </summary>
    [DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 5)]

    [DbIndex("_1", 2)]
    [DbIndex("_started", 1)]
    [DbIndex("_4", 3)]
    public DateTime? Started { get; private set; }

    /// <summary>
    /// The main item is stored as two columns, a short assembly-qualified type name and an id. They
    /// are read through MainItemTypeName, MainItemType and MainItemId, and each setter drops the
    /// cached MainItem.
    /// </summary>
    [DbBackendColumn("MainItemType", Order = 17)]
    [DbIndex("_mit", 1)]
    private string _mainItemTypeName;
    /// <summary>
    /// Cache of the resolved Type. MainItemType's setter fills it, and MainItemTypeName's setter
    /// clears it.
    /// </summary>
    private Type _mainItemType;

    [DbBackendColumn("MainItemId", Order = 17)]
    [DbIndex("_miid", 1)]
    private string _mainItemId;

    /// <summary>
    /// Last load failure from GetMainItemAsync. It is set in each catch branch there and never
    /// cleared in this class.
    /// </summary>
    public string GetMainItemError { get; set; }

    /// <summary>
    /// Copied from BackendException.IsTemporaryError when the main item load fails, so callers can
    /// tell transient database errors from lasting ones.
    /// </summary>
    public bool IsTemporaryError { get; set; }

    /// <summary>
    /// Persisted request for a forced start. MarkPreRunAsync and MarkRunAsync move it into
    /// ForcedStartInProgress and clear it, while PauseAsync and the candidate search set it again
    /// for paused items.
    /// </summary>
    [DbBackendColumn("ForcedStart", IsNullable = false, Default = false, Order = 99)]
    public bool ForcedStartPending { get; set; }

    public bool ForcedStartInProgress { get; private set; }

    /// <summary>
    /// Lazily loaded dependent rows, guarded by _workItemDataListLock for loading and AddWorkItem.
    /// _workItemDataObjectList holds the objects they point to, and _workItemDataObjects is a
    /// cached read-only view of that list, guarded by its own lock.
    /// </summary>
    private volatile List<WorkItemData> _workItemDataList; // Dependent objects that need for calculation
    private List<IPersistentObject> _workItemDataObjectList;
    private ReadOnlyCollection<IPersistentObject> _workItemDataObjects;
    private readonly SemaphoreSlim _workItemDataListLock = new SemaphoreSlim(1, 1);
    private readonly SemaphoreSlim _workItemDataObjectsLock = new SemaphoreSlim(1, 1);

    [DbBackendColumn("State", Order = 4, ConvertTo = typeof(byte))]

    [DbIndex("_1", 1)]
    [DbIndex("_4", 4)]
    public WorkItemStateEnum State { get; protected set; }

    /// <summary>
    /// Filled only by DisableProcessingAsync, so EnableProcessingAsync can restore the state that
    /// was active before disabling.
    /// </summary>
    [DbBackendColumn("PreviousState", Order = 4, IsNullable = true, ConvertTo = typeof(byte))]
    public WorkItemStateEnum? PreviousState { get; private set; }

    [DbBackendColumn("ProcessingResult", Order = 4, ConvertTo = typeof(int))]
    public ProcessingResultEnum? ProcessingResult { get; set; }

    [DbBackendColumn("MinItemClass", IsNullable = true, ConvertTo = typeof(string), MaxLength = 20, Order = 4)]
    public WorkHistoryItemClassEnum? MostImportantEventClass { get; set; }

    /// <summary>
    /// The getter turns a stored null into Normal, so callers never see null, though the column can
    /// still hold NULL. The Normal-priority search therefore also matches NULL rows.
    /// </summary>
    [DbBackendColumn("QueuePriority", Order = 4, MaxLength = 20, ConvertTo = typeof(string))]

    [DbIndex("_4", 1)]
    public JobPriorityEnum? QueuePriority { get => _queuePriority.GetValueOrDefault(JobPriorityEnum.Normal); 
      set => _queuePriority = value; }
    private JobPriorityEnum? _queuePriority;

    /// <summary>
    /// Same null-to-Normal rule as QueuePriority. RequestRunNowAsync and RequestRunLaterAsync fall
    /// back to it when no priority is given.
    /// </summary>
    [DbBackendColumn("DefaultQueuePriority", Order = 4, MaxLength = 20, ConvertTo = typeof(string))]
    public JobPriorityEnum? DefaultQueuePriority { get => _defaultQueuePriority.GetValueOrDefault(JobPriorityEnum.Normal); set => _defaultQueuePriority = value; }
    private JobPriorityEnum? _defaultQueuePriority;

    [DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 7)]
    public DateTime? Finished { get; protected set; }

    /// <summary>
    /// Raised once per run, either by MarkPreRunAsync or by MarkRunAsync when no RunToken is in the
    /// context yet. DataContextToken includes it.
    /// </summary>
    [DbBackendColumn(Order = 8)]
    public int RunCounter { get; protected set; }

    /// <summary>
    /// Raised by error and fatal handling only when StopRunCounter finds the stopwatch still
    /// running, so one run adds at most one failure.
    /// </summary>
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

    /// <summary>
    /// Started by MarkRunAsync and stopped by StopRunCounter. Its running state is what tells a run
    /// still being timed apart from one already closed.
    /// </summary>
    private Stopwatch _stopwatch;

    private Type _errorSourceType;

    /// <summary>
    /// Ids of Email objects tied to this item. They are persisted as a comma-separated string
    /// through EmailIdListString and loaded on demand by GetEmails.
    /// </summary>
    private List<string> _emailIdList;

    /// <summary>
    /// Static, so one throttle for ClearAbandonedProcessingsAsync is shared by every WorkItem
    /// subtype in the process.
    /// </summary>
    private static DateTime _nextCheckAbandoned = DateTime.MinValue;

    /// <summary>
    /// Marker list as stored in the database: comma-joined with duplicates removed, or null when
    /// empty. Assigning it splits on commas, drops empty parts and replaces the whole list; for
    /// example "a,,b" becomes [a, b].
    /// </summary>
    [DbBackendColumn("Markers", Order = 18)]
    protected string MarkersString
    {
      get
      {
        if (_markers.Count == 0)
          return null;
        // Distinct is ordinal here, so "Vip" and "VIP" would both be kept, even though IsMarked
        // compares case-insensitively.
        return string.Join(",", _markers.Distinct());
      }
      set
      {
        _markers.Clear();
        if (!string.IsNullOrWhiteSpace(value))
          _markers.AddRange(value.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries));
      }
    }
    private readonly List<string> _markers = new List<string>();
    private readonly SemaphoreSlim _markersLock = new SemaphoreSlim(1, 1);

    /// <summary>
    /// Wraps the live list rather than a snapshot, so later SetMarker or RemoveMarker calls show
    /// through an instance already handed out.
    /// </summary>
    public ReadOnlyCollection<string> Markers => new ReadOnlyCollection<string>(_markers);

    /// <summary>
    /// Set only through SetDryRun, which also puts the DataContext into dry-run mode.
    /// </summary>
    public bool DryRun { get; private set; }

    /// <summary>
    /// Current processing history session.
    /// </summary>
    public IHistorySession HistorySession { get; set; }

    #endregion

    #region Constructors
    /// <summary>
    /// Used for loading from storage. No parent or schedule is set here; the backend fills those
    /// columns afterwards.
    /// </summary>
    protected WorkItem(bool editMode) : base(editMode)
    {
      GuidId = Guid.NewGuid();
      Created = DateTime.UtcNow;
      State = WorkItemStateEnum.Unknown;

      // The memory object is created for the current GuidId. Setting GuidId to a different value
      // later replaces it.
      Memory = new WorkItemMemory(this);
    }

    /// <summary>
    /// Shared base for new items. A positive delay schedules the first run that far ahead, and zero
    /// or negative makes it due now.
    /// </summary>
    private WorkItem(string parentId, TimeSpan startDelay) : base(true)
    {
      ParentId = parentId;
      GuidId = Guid.NewGuid();

      Created = DateTime.UtcNow;
      State = WorkItemStateEnum.Unknown;
      NextRun = startDelay > TimeSpan.Zero
        ? DateTime.UtcNow.Add(startDelay)
        : DateTime.UtcNow;

      Memory = new WorkItemMemory(this);

      DefaultQueuePriority = JobPriorityEnum.Normal;
    }

    /// <summary>
    /// A brand-new item has no stored WorkItemData rows, so it is marked fully loaded and
    /// LoadAllItemsAsync skips the database.
    /// </summary>
    protected WorkItem(string parentId,
      IPersistentObject mainItem) : this(parentId, TimeSpan.Zero)
    {
      _allItemsLoaded = true;

      MainItemType = mainItem?.GetType();
      MainItemId = mainItem?.Id ?? "";
      // Set after the id, whose setter drops the cached main item.
      MainItem = mainItem;
    }

    /// <summary>
    /// Splits a combined full id into type and id, and an unparsable value leaves MainItemId empty.
    /// </summary>
    [Obsolete("Use type and id separately")]
    protected WorkItem(string parentId,
      string mainItemFullId, TimeSpan startDelay) : this(parentId, startDelay)
    {
      MainItemId = ObjectFabric.ParseFullId(mainItemFullId, out var typeOfMainItem, out string typeName) ?? "";
      if(!string.IsNullOrEmpty(MainItemId) && !string.IsNullOrEmpty(typeName))
        _logger.Warning("Cannot parse FullId {FullId}", mainItemFullId);

      MainItemType = typeOfMainItem;
    }

    /// <summary>
    /// Converts the Type to its short assembly-qualified name and hands over to the string-based
    /// constructor, so both overloads store the same name format.
    /// </summary>
    protected WorkItem(string parentId,
      Type mainItemType, string mainItemId, TimeSpan startDelay, string requestRunInfo = null)
        : this(parentId, DiagnosticHelper.AssemblyQualifiedShortName(mainItemType), mainItemId, startDelay, requestRunInfo)
    {
    }

    /// <summary>
    /// RequestRunInfo is stored here and cleared again by StopRunCounter when the first run ends.
    /// </summary>
    protected WorkItem(string parentId,
      string mainItemTypeName, string mainItemId, TimeSpan startDelay, string requestRunInfo = null) : this(parentId, startDelay)
    {
      MainItemTypeName = mainItemTypeName;
      MainItemId = mainItemId;
      RequestRunInfo = requestRunInfo;
    }
    #endregion

    #region IDataContextToken Members

    public int DataContextTokenPriority => 15;

    /// <summary>
    /// Built from the concrete type name, the GUID and the current run number, so each run of the
    /// same item gets a distinct token, for example "Foo:&lt;guid&gt;[3]" on the third run.
    /// </summary>
    public string DataContextToken => $"{GetType().Name}:{GuidId.ToString()}[{RunCounter}]";
    #endregion

    #region Abstractions

    /// <summary>
    /// Current main item type.
    /// </summary>
    public abstract Type ItemType { get; }

    /// <summary>
    /// Synchronous run hook. RunAsync in this class calls OnRunAsync only.
    /// </summary>
    protected abstract void OnRun(DataContext context, WaitHandle stopHandle);

    protected abstract Task OnRunAsync(DataContext context, CancellationToken ct);

    public abstract LicenseTypeEnum RequiredLicenseType(DataContext context);

    protected abstract Task WritePreRunTraceAsync(DataContext context);

    protected abstract Task WriteRunTraceAsync(DataContext context);

    protected abstract Task WriteStopTraceAsync(DataContext context, bool successfulStop);

    protected abstract Email WriteFatalStopEmail(DataContext context,
      string source, string mainMessage, string errorMessage, string stackTrace, string preformattedComments,
      bool sendToSystemWideRecipientsOnly);

    protected abstract Email WriteFatalStopEmail(DataContext context, string source, string problem,
      HistoryEvent fatalHistoryEvent, string stackTrace,
      bool sendToSystemWideRecipientsOnly);

    protected abstract bool OnIsPossibleSetMarker(DataContext context, string marker, out string reason);

    protected abstract Task<PossibilityAnswer> OnIsPossibleSetMarkerAsync(DataContext context, string marker,
      CancellationToken ct);

    protected abstract Task OnEnqueueToProcessingQueueAsync(DataContext context);

    public abstract Task<string> GetClientEmailAddressAsync(DataContext context, bool useSsrForClientEmail,
      CancellationToken ct);

    public abstract Task<string> GetAgentEmailAddressAsync(DataContext context, CancellationToken ct);

    public abstract Task<string> GetAgentCommonIdAsync(DataContext context, CancellationToken ct);

    public abstract Task<string> GetClientCultureIdAsync(DataContext context, CancellationToken ct);

    public abstract void StartHistorySession(DataContext context);
    #endregion

    #region WorkProcessing

    /// <summary>
    /// Rows are keyed by the GUID column Id, not by the string Id, so this single parameter selects
    /// exactly one row.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
      return
      [
        new BackendParameter("Id", GuidId)
      ];
    }


    /// <summary>
    /// Changing the GUID rebuilds Memory, so memory data is never tied to a stale id. Assigning the
    /// same value is a no-op and keeps the existing memory.
    /// </summary>
    [DbBackendColumn("Id", IsKey = true, Order = 0)]
    public Guid GuidId { get => _guidId; 
      protected set
      {
        if (_guidId == value) return;
        _guidId = value;
        Memory = new WorkItemMemory(this);
      }
    }
    private Guid _guidId;

    /// <summary>
    /// The string Id is the GUID's default text form.
    /// </summary>
    public override string Id
    {
      get => GuidId.ToString();
      protected set
      {
        if (!string.IsNullOrWhiteSpace(value))
        {
          // Only the part before the first '/' is read, and it must parse as a GUID. Blank or
          // unparsable values leave the current GuidId unchanged without raising an error.
          string[] p = value.Split('/');
          if (Guid.TryParse(p[0], out Guid g))
            GuidId = g;
        };
      }
    }

    /// <summary>
    /// Puts both the item and the context into dry-run mode. Nothing here clears it again.
    /// </summary>
    public void SetDryRun(DataContext context)
    {
      DryRun = true;
      context.SetDryRun(true);
    }

    /// <summary>
    /// Runs one processing pass. It marks the item running, calls OnRunAsync, maps each exception
    /// type to an outcome (fatal, error, postpone), copies the result into the history session,
    /// writes the stop trace and saves the item with its dependents. Cancellation is rethrown
    /// before any of the later steps, so a cancelled run is not saved here.
    /// </summary>
    public async Task RunAsync(bool dryRun, DataContext context, CancellationToken ct)
    {
      using (_logger.StartActivity(LogEventLevel.Debug,
               "RunAsync Id={InstanceId} dryRun={DryRun} MainItemId={MainItemId} MainItemTypeName={MainItemTypeName}",
               GuidId, dryRun, MainItemId, MainItemTypeName))
      {
        if (dryRun)
          SetDryRun(context);

        if (context == null)
          throw new ArgumentNullException(nameof(context));

        // A Completed item with no NextRun has nothing scheduled, so running it again is refused.
        // A Completed item that still has a NextRun may run.
        if (State == WorkItemStateEnum.Completed && !NextRun.HasValue)
          throw new ApplicationException("Cannot run completed instance");

        // Optimistic defaults for this pass. ErrorAsync and FatalAsync set SuccessfullyCompleted
        // back to false, and the outcome methods replace NoResult.
        SuccessfullyCompleted = true;
        ProcessingResult = ProcessingResultEnum.NoResult;

        // Processing runs under the back-office culture, so formatted text in history and emails
        // does not depend on the calling thread's culture.
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
          // MarkRunAsync returns at once when the state is already Running, so a caller that
          // already marked the run does not count it twice.
          await MarkRunAsync(context, ct);

          try
          {
            await OnRunAsync(context, ct);
          }
          catch (OperationCanceledException)
          {
            // Rethrown without recording anything, so a shutdown or cancellation leaves the item
            // to later recovery instead of marking it failed.
            throw;
          }
          catch (FatalFunctionCallException ex)
          {
            // Set before FatalAsync so the result is FatalError even if FatalAsync changes other
            // fields. FatalAsync keeps a result already set to FatalPostpones.
            ProcessingResult = ProcessingResultEnum.FatalError;
            _logger.Warning(ex, "Instance {Id} will be stopped after fatal error", Id);
            var fatalHistoryEvent = await HistoryItemProcessingFatalException.RecordAsync(context, ex, ct);
            await FatalAsync(context, ex.Source, ex.Message, fatalHistoryEvent);
          }
          catch (BreakProcessingException ex)
          {
            _logger.Error(ex, "Instance {Id}", Id);
            var errorHistoryEvent = await HistoryItemProcessingBreakException.RecordAsync(context, ex, ct);
            await ErrorAsync(context, ex.Source, errorHistoryEvent, ex.StackTrace);
          }
          catch (PostponeNeededException ex)
          {
            _logger.Warning(ex, "Instance {Id}", Id);
            // PostponeAsync acts only while the state is Running or Loading, which MarkRunAsync
            // has ensured at this point.
            await PostponeAsync(context, ex);
          }
          catch (Exception ex)
          {
            _logger.Error(ex, "Instance {Id}", Id);
            var errorHistoryEvent = await HistoryItemProcessingException.RecordAsync(context, ex, this, "Processing of " + MainItemId, ct);
            await ErrorAsync(context, ex.Source, errorHistoryEvent, ex.StackTrace);
          }

          // ??= keeps a result the session already holds, for example the Completed or Pause
          // written by CompleteAsync or PauseAsync, and fills in the item's result only when the
          // session has none.
          if (HistorySession != null)
          {
            HistorySession.ProcessingResult ??= ProcessingResult;
            MostImportantEventClass = HistorySession.MostImportantEventClass;
          }

          // Runs before the save below, so a subclass override can still change fields that will
          // be persisted.
          await OnRunIsFinishedAsync(context);

          // CancellationToken.None makes the final save happen even if the run's token is
          // cancelled by now. saveWithoutChildren is false, so OnAfterSaveAsync also stores the
          // dependents, the main item and Memory.
          await SaveAsync(context, false, CancellationToken.None);
          _logger.Debug("Run: Work item {Id} saved. ErrorCount: {ErrorCount}. ErrorText:{ErrorText} MainItemFullId:{MainItemId}",
            Id, ErrorCount, ErrorText, MainItemId);
        }
      }
    }

    /// <summary>
    /// The default passes SuccessfullyCompleted, which is false once any error or fatal path has
    /// run during this pass.
    /// </summary>
    protected virtual Task OnRunIsFinishedAsync(DataContext context)
    {
      return WriteStopTraceAsync(context, SuccessfullyCompleted);
    }

    /// <summary>
    /// Granularity used to round NextRun and postpone times, one second unless a subclass overrides
    /// it.
    /// </summary>
    protected virtual TimeSpan NextRunAndPostponeTimesRoundInterval => TimeSpan.FromSeconds(1);

    public bool SuccessfullyCompleted { get; protected set; }

    /// <summary>
    /// Признак того, что все вспомогательные объекты загружены из БД.
    /// </summary>
    private volatile bool _allItemsLoaded;

    /// <summary>
    /// Serialises loading so concurrent callers do not each query WorkItemData. The _allItemsLoaded
    /// flag is checked again inside the lock.
    /// </summary>
    private readonly AsyncLock _loadAllItemsLock = new AsyncLock();

    /// <summary>
    /// Reports whether every dependent object could be loaded and, for dual objects, is
    /// synchronized. A false result is not cached, so the next call tries again; a true result is
    /// cached for the lifetime of the instance.
    /// </summary>
    public async Task<bool> LoadAllItemsAsync(DataContext context, CancellationToken ct)
    {
      if (_allItemsLoaded)
        return true;

      using (await _loadAllItemsLock.LockAsync(ct))
      {
        if (_allItemsLoaded)
          return true;

        // Cache hints are changed only for this load and restored in finally, so the caller's
        // context leaves with its original settings even if loading throws.
        var oldHints = context.BackendHints;
        var oldCacheUse = context.CacheUse;
        try
        {
          // ForcedRead is added on top of the existing flags so the dependent objects come from
          // the backend rather than a possibly stale cache.
          context.CacheUse |= CacheUseHint.ForcedRead;

          // Replaces any list loaded earlier, including entries added by AddWorkItem but not yet
          // saved.
          _workItemDataList = WorkItemData.GetList(GuidId, context, EditMode);

          bool loaded = true; // Optimistically

          foreach (var workItemData in _workItemDataList)
          {
            var item = await workItemData.GetItemAsync(context, ct, null);
            // A missing object, or a dual object whose SyncState is not Synchronized, marks the
            // set incomplete. The loop still loads the remaining items.
            if (item == null || item is IDualObject dualItem && dualItem.SyncState != SyncStateEnum.Synchronized)
              loaded = false; // Нет полного набора вариантов
          }

          _allItemsLoaded = loaded;
        }
        finally
        {
          context.BackendHints = oldHints;
          context.CacheUse = oldCacheUse;
        }
      }

      return _allItemsLoaded;
    }

    /// <summary>
    /// Отметка того, что объект не будет пытаться загрузить основное содержимое.
    /// </summary>
    public bool MainItemLoadBlocked { get; set; }

    /// <summary>
    /// Cached main object. It is cleared whenever the type name or id changes and is replaced by
    /// edit copies in PrepareAggregatedForEdit.
    /// </summary>
    protected volatile IPersistentObject MainItem;

    private readonly AsyncLock _mainItemLock = new AsyncLock();

    /// <summary>
    /// Blocks on the async loader with a non-cancellable token. Failures are not thrown but
    /// recorded in GetMainItemError, and the result is null.
    /// </summary>
    public IPersistentObject GetMainItem(DataContext context) => AsyncHelpers.RunSync(() => GetMainItemAsync(context, CancellationToken.None));

    /// <summary>
    /// Resolution order: an object already in the context (unless dropCache is set), then the
    /// cached MainItem, then a backend load under _mainItemLock. Load errors are caught, recorded
    /// in GetMainItemError and turned into a null result. When the context carries RunToken, they
    /// also drive the item into postpone, fatal or error handling.
    /// </summary>
    public async Task<IPersistentObject> GetMainItemAsync(DataContext context, CancellationToken ct,
      bool dropCache = false)
    {
      if (context == null)
        throw new ArgumentNullException(nameof(context));

      // Cleared first so a caller reading LastFillResult afterwards sees only the result of this
      // lookup.
      context.LastFillResult = null;

      // Outside edit mode, an id containing '%' is not looked up and null is returned.
      if (!EditMode && MainItemId.IndexOf('%') >= 0) return null;

      if (MainItemType == null) return null;

      // A context hit wins over the cached field, so MainItem follows whatever instance the
      // current context holds.
      var exist = dropCache ? null : context.FindPersistentObject(MainItemType, MainItemId);

      if (exist != null)
      {
        if (MainItem != exist) MainItem = exist;
      }

      // MainItemLoadBlocked stops any further backend attempts after a fatal load failure on this
      // instance.
      if (!MainItemLoadBlocked && (MainItem == null || dropCache))
      {

        using (await _mainItemLock.LockAsync(ct))
        {
          // Checked again inside the lock because another caller may have loaded the item or
          // blocked loading while this one waited.
          if ((dropCache || MainItem == null) && !MainItemLoadBlocked)
          {

            try
            {
              var mainItem = await ObjectFabric.GetObjectAsync(MainItemType ?? throw new InvalidOperationException("MainItemType should be set"), MainItemId, context, EditMode, ct);

              // In edit mode the backend may return the object under a different id than the one
              // stored. The stored MainItemId is replaced only when the new id has no '%' and the
              // object accepts the change through IsCorrectIdUpdate.
              if (EditMode && mainItem != null && MainItemId != mainItem.Id &&
                  mainItem.Id.IndexOf('%') == -1 && mainItem.IsCorrectIdUpdate(MainItemId)) // Bug of some cases of work query (for example, for main flight item the flight link client != actual client)
              {
                bool needToSave = false;
                var dual = mainItem as IDualObject;
                // The id is rewritten only when the object is not a synchronized dual object; a
                // synchronized one keeps the stored id.
                if (dual is not { SyncState: SyncStateEnum.Synchronized })
                {
                  if (MainItemId != mainItem.Id)
                  {
                    _logger.Debug("Update main item id from '{OldId}' to '{NewId}'. dual.SyncState={SyncState}", MainItemId, mainItem.Id, dual?.SyncState);
                    MainItemId = mainItem.Id;
                    needToSave = true;
                  }
                }

                // The corrected id is saved at once with a non-cancellable token, and a failure is
                // only logged, so the load still returns the object.
                if (needToSave)
                {
                  try
                  {
                    // use CancellationToken.None !!!
                    await SaveAsync(context, EditMode, CancellationToken.None);
                  }
                  catch (Exception ex)
                  {
                    _logger.Error(ex, "Cannot save after MainItemId update");
                  }
                }
              }

              // Assigned after the MainItemId update, because setting MainItemId clears MainItem.
              MainItem = mainItem;
            }
            catch (PostponeNeededException ex) // Temporary
            {
              _logger.Debug(ex, "PostponeNeededException on {Id}", Id);
              // GetMainItemError keeps the postpone reason, and the item is postponed only inside
              // a run. Outside a run the caller just gets null.
              GetMainItemError = ex.Reason;

              MainItem = null;

              if (context.HasToken(RunToken, false))
                await PostponeAsync(context, ex);
            }
            catch (FatalFunctionCallException ex)
            {
              _logger.Debug(ex, "FatalFunctionCallException on {Id}", Id);
              GetMainItemError = ex.Message;
              // Further loads on this instance are blocked after a fatal failure, so repeated
              // calls do not hit the backend again.
              MainItemLoadBlocked = true;

              MainItem = null;

              if (context.HasToken(RunToken, false))
                await FatalAsync(context, "Main item loading", ex);
            }
            catch (BackendException ex)
            {
              _logger.Debug(ex, "BackendException on {Id}", Id);
              GetMainItemError = ex.Message;
              // A backend failure only records the error and its temporary flag. Unlike the
              // branches above and below, it does not change the run outcome even inside a run.
              IsTemporaryError = ex.IsTemporaryError;

              MainItem = null;
            }
            catch (ObjectLockException ex)
            {
              _logger.Debug(ex, "ObjectLockException on {Id}", Id);
              GetMainItemError = ex.Message;

              MainItem = null;
            }
            catch (OperationCanceledException ex)
            {
              _logger.Debug(ex, "GetMainItemAsync canceled");
              GetMainItemError = "Main item load was canceled.";

              MainItem = null;
            }
            catch (Exception ex)
            {
              _logger.Warning(ex, "GetMainItemAsync");
              GetMainItemError = ex.Message;

              // Inside a run an unexpected load failure goes through ErrorAsync, which schedules a
              // retry with a random delay.
              if (context.HasToken(RunToken, false))
#pragma warning disable CA2254
                await ErrorAsync(context, "MainItemLoading", ex);
#pragma warning restore CA2254

              MainItem = null;
            }
          }
        }
      }

      return MainItem;
    }

    /// <summary>
    /// The setter compares before acting, so assigning the same name keeps the cached Type and main
    /// item.
    /// </summary>
    public string MainItemTypeName
    {
      get => _mainItemTypeName ?? string.Empty;
      set
      {
        if (_mainItemTypeName != value)
        {
          _mainItemTypeName = value;
          _mainItemType = null;
          MainItem = null;
        }
      }
    }

    /// <summary>
    /// When no Type is cached, the getter resolves the name with Type.GetType on every read and
    /// does not store the result. It returns null for an empty name or a type that cannot be
    /// resolved.
    /// </summary>
    public Type MainItemType
    {
      get
      {
        if(_mainItemType != null) return _mainItemType;

        // A null here makes GetMainItemAsync return null without touching the backend.
        return string.IsNullOrEmpty(MainItemTypeName) ? null : Type.GetType(MainItemTypeName);
      }
      set
      {
        // Setting the Type writes the name field directly, so the cached MainItem is kept even if
        // the type changes. Passing null clears both.
        _mainItemType = value;
        _mainItemTypeName = value != null ? DiagnosticHelper.AssemblyQualifiedShortName(value) : null;
      }
    }

    /// <summary>
    /// Reads as empty rather than null. Assigning a different value drops the cached main item so
    /// the next GetMainItemAsync loads the new one.
    /// </summary>
    public string MainItemId
    {
      get => _mainItemId ?? string.Empty;
      set
      {
        if (_mainItemId != value)
        {
          _mainItemId = value;
          MainItem = null;
        }
      }
    }

    /// <summary>
    /// Links an object to this item at once: it replaces any entry with the same FullId, registers
    /// both the entry and the object in the context, and saves all WorkItemData rows immediately
    /// with keepEdit set. The object list is updated only if it was already built.
    /// </summary>
    public void AddWorkItem(DataContext context, IPersistentObject item)
    {
      if (item == null) return;

      _workItemDataListLock.Wait();
      try
      {
        if (_workItemDataList == null)
          _workItemDataList = WorkItemData.GetList(GuidId, context, EditMode);
        // Removing by FullId first keeps at most one entry per object, so adding the same object
        // twice leaves one row.
        _workItemDataList.RemoveAll(x => x.ItemFullId == item.FullId);
        var workItemData = new WorkItemData(this, item);

        _workItemDataList.Add(workItemData);

        ObjectFabric.AddObjectToContext(workItemData, context);
        ObjectFabric.AddObjectToContext(item, context);

        // This saves the whole dependent list, not just the new entry.
        SaveAggregated([typeof(WorkItemData)], _workItemDataList, context, true);

        // If the object list has not been built yet, it will be built from the updated data list
        // on first access, so it is left untouched here.
        if (_workItemDataObjectList != null)
        {
          _workItemDataObjectList.RemoveAll(x => x.FullId == item.FullId);
          _workItemDataObjectList.Add(item);
          _workItemDataObjectsLock.Wait();
          try
          {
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

    /// <summary>
    /// Double-checked lazy load under _workItemDataListLock. The returned read-only collection
    /// wraps the live list, so later additions and removals show through it.
    /// </summary>
    public ReadOnlyCollection<WorkItemData> GetWorkItemDataList(DataContext context)
    {
      if (_workItemDataList == null)
      {
        _workItemDataListLock.Wait();
        try
        {
          if (_workItemDataList == null)
            _workItemDataList = WorkItemData.GetList(GuidId, context, EditMode);

        }
        finally
        {
          _workItemDataListLock.Release();
        }
      }

      // Not under the lock. The wrapper sees whatever state the list has when it is enumerated.
      return new ReadOnlyCollection<WorkItemData>(_workItemDataList);
    }

    /// <summary>
    /// Same as GetWorkItemDataList, but waits for the lock asynchronously and honours cancellation
    /// while waiting.
    /// </summary>
    public async Task<ReadOnlyCollection<WorkItemData>> GetWorkItemDataListAsync(DataContext context, CancellationToken ct)
    {
      if (_workItemDataList == null)
      {
        await _workItemDataListLock.WaitAsync(ct);
        try
        {
          if (_workItemDataList == null)
            _workItemDataList = WorkItemData.GetList(GuidId, context, EditMode);

        }
        finally
        {
          _workItemDataListLock.Release();
        }
      }

      return new ReadOnlyCollection<WorkItemData>(_workItemDataList);
    }

    /// <summary>
    /// Builds and caches a read-only snapshot of the objects behind the WorkItemData rows. Rows
    /// whose object can no longer be loaded are logged and dropped from the in-memory data list,
    /// but that removal is not saved here.
    /// </summary>
    public ReadOnlyCollection<IPersistentObject> GetWorkItemDataObjects(DataContext context)
    {
      if (_workItemDataObjects != null)
        return _workItemDataObjects;

      _workItemDataObjectsLock.Wait();
      try
      {
        // ReSharper disable once InvertIf
        if (_workItemDataObjects == null)
        {
          List<string> toRemove = [];

          _workItemDataObjectList = [];

          // Uses the separate list lock, so calling it while holding _workItemDataObjectsLock does
          // not wait on the lock already held.
          var workItemDataList = GetWorkItemDataList(context);
          foreach (var wid in workItemDataList)
          {
            var o = wid.GetItem(context);
            if (o != null)
              _workItemDataObjectList.Add(o);
            else
            {
              _logger.Warning("No object with fullId={FullId}. Remove it from WorkItemDataList", wid.ItemFullId);
              toRemove.Add(wid.ItemFullId);
            }
          }

          // Removal is a second pass so the list is not changed while it is being enumerated
          // above.
          foreach (var fullId in toRemove)
          {
            var data = GetWorkItemDataList(context).FirstOrDefault(i => i.ItemFullId == fullId);
            if (data != null) _workItemDataList?.Remove(data);
          }

          // Prevent readonly collection recreation before any changes
          _workItemDataObjects = null;
        }

        // The cache is an array copy, so later changes to _workItemDataObjectList do not reach
        // this snapshot until it is rebuilt.
        if (_workItemDataObjects == null)
          _workItemDataObjects = new ReadOnlyCollection<IPersistentObject>(_workItemDataObjectList?.ToArray() ?? Array.Empty<IPersistentObject>());
      }
      finally
      {
        _workItemDataObjectsLock.Release();
      }

      return _workItemDataObjects;
    }

    /// <summary>
    /// editMode is passed to each item load, letting a caller ask for edit copies independent of
    /// this item's own EditMode. The result is cached, so a later call with another editMode still
    /// gets the first snapshot.
    /// </summary>
    public async Task<ReadOnlyCollection<IPersistentObject>> GetWorkItemDataObjectsAsync(DataContext context, CancellationToken ct, bool? editMode = null)
    {
      if (_workItemDataObjects != null)
        return _workItemDataObjects;

      await _workItemDataObjectsLock.WaitAsync(ct);
      try
      {
        // ReSharper disable once InvertIf
        if (_workItemDataObjects == null)
        {
          List<string> toRemove = new List<string>();

          _workItemDataObjectList = new List<IPersistentObject>();

          var workItemDataList = await GetWorkItemDataListAsync(context, ct);
          foreach (var wid in workItemDataList)
          {
            var o = await wid.GetItemAsync(context, ct, editMode);
            if (o != null)
              _workItemDataObjectList.Add(o);
            else
            {
              _logger.Warning("No object with fullId={FullId}. Remove it from WorkItemDataList", wid.ItemFullId);
              toRemove.Add(wid.ItemFullId);
            }
          }

          foreach (var fullId in toRemove)
          {
            var data = (await GetWorkItemDataListAsync(context, ct)).FirstOrDefault(i => i.ItemFullId == fullId);
            if (data != null) _workItemDataList?.Remove(data);
          }

          // Prevent readonly collection recreation before any changes
          _workItemDataObjects = null;
        }

        if (_workItemDataObjects == null)
          _workItemDataObjects = new ReadOnlyCollection<IPersistentObject>(_workItemDataObjectList?.ToArray() ?? Array.Empty<IPersistentObject>());
      }
      finally
      {
        _workItemDataObjectsLock.Release();
      }

      return _workItemDataObjects;
    }

    /// <summary>
    /// Base delay for retries after an error. The ErrorAsync overloads add random spread around it.
    /// </summary>
    public virtual int DefaultErrorRepeatSeconds => DaemonsSettings.AfterErrorRepeatDelaySeconds;

    /// <summary>
    /// Switches the main item and all WorkItemData rows to edit copies so a following full save
    /// stores them. It returns false when there is no main item, and then changes nothing.
    /// </summary>
    protected bool PrepareAggregatedForEdit(DataContext context)
    {
      var mainItem = GetMainItem(context);
      if (mainItem == null)
        return false;
      MainItem = mainItem.StartEdit(context);
      context.UpdatePersistentObject(MainItem);
      // The data rows are replaced by their edit copies, and the object cache is cleared so it is
      // rebuilt from the new entries.
      _workItemDataList = new List<WorkItemData>(GetWorkItemDataList(context).Select(i => (WorkItemData)i.StartEdit(context)));
      _workItemDataObjects = null;

      return true;
    }

    #endregion

    #region WorkRunCounter

    /// <summary>
    /// Live elapsed time while running, and the final duration after StopRunCounter. Zero before
    /// the first MarkRunAsync on this instance.
    /// </summary>
    public TimeSpan CurrentDuration => _stopwatch?.Elapsed ?? TimeSpan.Zero;

    /// <summary>
    /// Closes timing for the current run and clears RequestRunInfo either way. It returns true only
    /// when the stopwatch was still running, which lets error and fatal paths raise FailCounter
    /// once per run even if several of them execute.
    /// </summary>
    protected bool StopRunCounter()
    {
      RequestRunInfo = null;
      if (_stopwatch is { IsRunning: true })
      {
        _stopwatch.Stop();
        LastProcessDuration = CurrentDuration;
        return true;
      }
      return false;
    }
    #endregion

    #region Processing

    public WorkItemStateEnum? BeforePreRunState { get; protected set; }

    public DateTime? BeforePreRunStarted { get; private set; }

    /// <summary>
    /// Marks the item as being loaded. It saves enough of the previous state for
    /// CancelPreRunProcessingAsync to undo it, counts the run and tags the context, then persists
    /// only the item's row and sends a change event on success.
    /// </summary>
    public async Task MarkPreRunAsync(DataContext context, CancellationToken ct)
    {
      _logger.Debug("MarkPreRun {Id}", GuidId);

      if (context == null)
        throw new ArgumentNullException(nameof(context));

      // These snapshots are what CancelPreRunProcessingAsync restores. The outcome methods reset
      // BeforePreRunState to null once a run finishes.
      BeforePreRunState = State;

      BeforePreRunStarted = Started;

      State = WorkItemStateEnum.Loading;

      BeforePreRunProcessingResult = ProcessingResult;
      ProcessingResult = ProcessingResultEnum.NoResult;
      Started = DateTime.UtcNow;

      // The forced-start request moves from pending to in progress, so the scheduler does not pick
      // the same request up again.
      BeforePreRunIsForcedStart = ForcedStartPending;
      ForcedStartInProgress = ForcedStartPending;
      ForcedStartPending = false;

      // Counting here, together with RunToken, stops MarkRunAsync from counting the same run a
      // second time.
      ++RunCounter;

      context.AddToken(RunToken, false);
      context.AddToken(PreRunToken, false);

      Processor = DiagnosticHelper.CurrentProcessFullName;

      await WritePreRunTraceAsync(context);
      if (await SaveWithoutChildrenAsync(context, ct))
      {
        ObjectChangeEvent.Send(GetType(), Id, State);
      }
    }

    public bool BeforePreRunIsForcedStart { get; private set; }

    public ProcessingResultEnum? BeforePreRunProcessingResult { get; private set; }

    /// <summary>
    /// Undoes MarkPreRunAsync when loading is abandoned before the run starts, restoring state,
    /// start time, result and the forced-start request. RunCounter stays raised.
    /// </summary>
    public async Task CancelPreRunProcessingAsync(DataContext context)
    {
      _logger.Debug("CancelPreRunProcessingAsync {Id}", GuidId);

      if (context == null)
        throw new ArgumentNullException(nameof(context));

      // Without an earlier MarkPreRunAsync, BeforePreRunState is null and the state falls back to
      // the enum's default value.
      State = BeforePreRunState.GetValueOrDefault();
      Started = BeforePreRunStarted;

      ProcessingResult = BeforePreRunProcessingResult;

      ForcedStartPending = BeforePreRunIsForcedStart;

      if (await SaveWithoutChildrenAsync(context, CancellationToken.None))
      {
        ObjectChangeEvent.Send(GetType(), Id, State);
      }
    }

    /// <summary>
    /// Отметить объект как находящийся в обработке.
    /// </summary>
    public async Task MarkRunAsync(DataContext context, CancellationToken ct)
    {
      // Already running means this run has been marked, so a second call changes nothing and saves
      // nothing.
      if (State == WorkItemStateEnum.Running)
        return;

      _logger.Debug("MarkRun {Id}", GuidId);

      if (context == null)
        throw new ArgumentNullException(nameof(context));

      Processor = DiagnosticHelper.CurrentProcessFullName;

      // Counts the run only when MarkPreRunAsync has not already done so in this context.
      if (!context.HasToken(RunToken, false))
      {
        ++RunCounter;
        context.AddToken(RunToken, false);
      }

      // From here on the context is in the run phase, not the loading phase.
      context.RemoveToken(PreRunToken);

      await WriteRunTraceAsync(context);

      // Errors collected during the previous run are cleared so AddProcessingError starts from
      // zero.
      LastError = null;
      ErrorCount = 0;
      ErrorText = null;

      State = WorkItemStateEnum.Running;
      ProcessingResult = ProcessingResultEnum.NoResult;
      // Clearing NextRun while running is what the hang check in FindToStartCandidatesAsync relies
      // on: Running or Loading, started too long ago and no NextRun.
      NextRun = null;
      Started = DateTime.UtcNow;
      PostponedUntil = null;
      PostponeReason = null;

      // Keeps a forced start that began in MarkPreRunAsync and adds one requested since, then
      // clears the pending flag.
      ForcedStartInProgress |= BeforePreRunIsForcedStart | ForcedStartPending;
      ForcedStartPending = false;

      _stopwatch = Stopwatch.StartNew();
      if (await SaveWithoutChildrenAsync(context, ct))
        ObjectChangeEvent.Send(GetType(), Id, State);
    }

    /// <summary>
    /// End of the last timed run, known only when both its start and duration are known.
    /// </summary>
    public DateTime? ProcessingStopTime => Started.HasValue && LastProcessDuration.HasValue
      ? Started.Value.Add(LastProcessDuration.Value)
      : null;

    #region Complete processing

    /// <summary>
    /// Terminal success. The state becomes Finished, NextRun is not set, postpone tracking is
    /// cleared, the run's previous data is stored in Memory, and the ErrorShield thresholds for
    /// this item are reset before the row is saved.
    /// </summary>
    public async Task FinishAsync(DataContext context, string source)
    {
      Finished = DateTime.UtcNow;
      LastSuccess = Finished;

      BeforePreRunState = null;

      FirstPostpone = null;

      // The discard matters only for its side effects: the duration is recorded and RequestRunInfo
      // is cleared.
      _ = StopRunCounter();
      State = WorkItemStateEnum.Finished;

      ProcessingResult = ProcessingResultEnum.Completed;

      ResultSource = source;

      await HistoryItemFinish.RecordAsync(context, source);

      await Memory.StorePreviousDataAsync(context);

      // Resetting the thresholds on success means later errors start a fresh error count.
      ErrorShield.ResetErrorThresholds(context, GetType(), Id);

      if (await SaveWithoutChildrenAsync(context, CancellationToken.None))
        ObjectChangeEvent.Send(GetType(), Id, State);
    }

    /// <summary>
    /// Success with a follow-up run. The state becomes Completed with NextRun rounded to
    /// NextRunAndPostponeTimesRoundInterval, and the NextRun setter may pull it earlier if a forced
    /// start was requested.
    /// </summary>
    public async Task CompleteAsync(DataContext context, string source, DateTime nextRun)
    {
      Finished = DateTime.UtcNow;
      LastSuccess = Finished;

      FirstPostpone = null;

      BeforePreRunState = null;

      _ = StopRunCounter();
      State = WorkItemStateEnum.Completed;

      if (HistorySession != null)
        HistorySession.ProcessingResult = ProcessingResultEnum.Completed;

      // The history record below receives the unrounded time, while the item stores the rounded
      // one.
      NextRun = nextRun.Round(NextRunAndPostponeTimesRoundInterval);

      ResultSource = source;

      await HistoryItemCompleted.RecordAsync(context, source, nextRun);

      await Memory.StorePreviousDataAsync(context);

      ErrorShield.ResetErrorThresholds(context, GetType(), Id);

      if (await SaveWithoutChildrenAsync(context, CancellationToken.None))
        ObjectChangeEvent.Send(GetType(), Id, State);
    }

    #endregion

    #region Pause processing

    /// <summary>
    /// Ends the run as Paused with a scheduled NextRun. It also sets ForcedStartPending so the
    /// processor picks the item up again. Unlike the success paths, it does not reset the
    /// ErrorShield thresholds.
    /// </summary>
    public async Task PauseAsync(DataContext context, string source, DateTime nextRun)
    {
      Finished = DateTime.UtcNow;

      BeforePreRunState = null;

      FirstPostpone = null;

      _ = StopRunCounter();
      State = WorkItemStateEnum.Paused;

      if (HistorySession != null)
        HistorySession.ProcessingResult = ProcessingResultEnum.Pause;
      ProcessingResult = ProcessingResultEnum.Pause;

      NextRun = nextRun.Round(NextRunAndPostponeTimesRoundInterval);

      // A paused item always has a pending forced start.
      ForcedStartPending = true;

      ResultSource = source;

      await HistoryItemPaused.RecordAsync(context, source, nextRun);

      await Memory.StorePreviousDataAsync(context);

      if (await SaveWithoutChildrenAsync(context, CancellationToken.None))
        ObjectChangeEvent.Send(GetType(), Id, State);
    }

    #endregion

    /// <summary>
    /// Adds the email id to the list persisted in the EmailList column and notifies the main item
    /// and dependent objects. A null email is ignored.
    /// </summary>
    public void AttachEmail(DataContext context, Email email)
    {
      if (email == null)
        return;

      _emailIdList ??= new List<string>();
      _emailIdList.Add(email.Id);

      RaiseProcessingEvent(context, PersistentObjectEventTypeEnum.EmailAttached, email);
    }

    #region Fatal processing

    /// <summary>
    /// Records the fatal exception in history and passes its full message as the problem text.
    /// </summary>
    public async Task FatalAsync(DataContext context, string source, FatalFunctionCallException ex)
    {
      var errorHistoryEvent = await HistoryItemProcessingFatalException.RecordAsync(context, ex);

      await FatalAsync(context, source, ex.FullMessage(), errorHistoryEvent);
    }

    /// <summary>
    /// Terminal failure. The state becomes FatalError, NextRun is cleared so nothing reschedules
    /// the item, LastError is set, notifications are sent, and only the item's row is saved.
    /// </summary>
    public async Task FatalAsync(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent)
    {
      DiagnosticHelper.LogCallStack("Start Fatal processing");

      Finished = DateTime.UtcNow;

      SuccessfullyCompleted = false;

      BeforePreRunState = null;

      FirstPostpone = null;

      // Do not count second time, e.g. timeout
      if (StopRunCounter()) ++FailCounter;

      // ResultSource names the step that caused the stop, such as "ErrorShield" or "Postpone".
      ResultSource = source;

      State = WorkItemStateEnum.FatalError;
      // FatalPostpones, set by PostponeAsync just before calling here, is kept so the record shows
      // the item died from repeated postpones.
      if (ProcessingResult != ProcessingResultEnum.FatalPostpones)
        ProcessingResult = ProcessingResultEnum.FatalError;

      // An item that never started still gets a start time, so ProcessingStopTime and the history
      // have a reference point.
      Started ??= DateTime.UtcNow;
      NextRun = null;
      // The event's title and details are preferred, and the plain problem text is used only when
      // no event was recorded.
      LastError = fatalHistoryEvent?.GetTitleAndDetails(context) ?? problem;

      await FatalStopNotificationAsync(context, source, problem, fatalHistoryEvent);

      if (await SaveWithoutChildrenAsync(context, CancellationToken.None))
        ObjectChangeEvent.Send(GetType(), Id, State);
    }

    /// <summary>
    /// Sends fatal-stop notices. It makes sure a history event exists, calls the subclass hook,
    /// then tries the alternative notification path. If that path reports success, only a
    /// system-wide email is sent; otherwise a regular email is written. Exceptions from the
    /// alternative path and from email writing are logged and not rethrown.
    /// </summary>
    private async Task FatalStopNotificationAsync(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent)
    {
      context.PushBusinessContext("Fatal stop notification. " + problem);

      try
      {
        // A history event is always available from here on, so the emails and hooks can reference
        // it.
        if (fatalHistoryEvent == null)
        {
          fatalHistoryEvent = await HistoryItemFatal.RecordAsync(context, context.LastGdsSessionDescriptor,
            problem ?? "Unpredicted problem.  Please report this error to the developers.");
        }

        // The hook's result is only logged; it does not change which notifications follow.
        if (await OnFatalStopNotificationAsync(context, source, problem, fatalHistoryEvent))
        {
          Logger.Debug("OnFatalStopNotificationAsync is OK");
        }

        // Guards against re-entry on this instance: if the alternative path leads back into a
        // fatal stop, the inner call skips straight to the regular email.
        if (!_preventAlternativeFatalStopNotificationReEnter)
        {
          _preventAlternativeFatalStopNotificationReEnter = true;
          try
          {
            if (await AlternativeFatalStopNotificationAsync(context, source, fatalHistoryEvent))
            {
              // The system-wide email is written only when a termination address is configured,
              // but the method returns either way, skipping the regular email.
              if (BrivoLio.Settings.EmailSettings.IsWfTerminationEmailAddressFilled)
              {
                var email = WriteFatalStopEmail(context, source, problem, fatalHistoryEvent, null, true);
                if (email != null)
                {
                  AttachEmail(context, email);
                  await HistoryItemNotifiedByEmail.RecordAsync(context, null, @"Fatal stop notice", email.EmailId);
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

        // Reached when the alternative path declined, threw, or was skipped because of re-entry.
        try
        {
          var email = WriteFatalStopEmail(context, source, problem, fatalHistoryEvent, null, false);
          if (email != null)
          {
            AttachEmail(context, email);
            await HistoryItemNotifiedByEmail.RecordAsync(context, null, @"Fatal stop notice", email.EmailId);
          }
        }
        catch (Exception ex)
        {
          _logger.Fatal(ex, "FatalStopNotification():WriteFatalStopEmail");
        }
      }
      finally
      {
        // Pops the business context pushed at the start, even when a notification step throws.
        context.PopBusinessContext();
      }
    }

    /// <summary>
    /// Hook for subclasses to send their own fatal notice. The base does nothing and reports false.
    /// </summary>
    protected virtual Task<bool> OnFatalStopNotificationAsync(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent)
    {
      return Task.FromResult(false);
    }

    /// <summary>
    /// Returning true makes FatalStopNotificationAsync send only the system-wide email and skip the
    /// regular one.
    /// </summary>
    protected virtual Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, string source, HistoryEvent fatalHistoryEvent)
    {
      return Task.FromResult(false);
    }

    #endregion

    #region Error

    /// <summary>
    /// Instance flag used by FatalStopNotificationAsync to detect re-entry; it is reset in that
    /// method's finally block.
    /// </summary>
    private bool _preventAlternativeFatalStopNotificationReEnter;

    /// <summary>
    /// Schedules the retry with jitter. With DefaultErrorRepeatSeconds of 60, Random.Next(-20, 60)
    /// gives -20 to 59, so the next run falls 40 to 119 seconds from now.
    /// </summary>
    public Task ErrorAsync(DataContext context, string source, Exception ex)
    {
      var rnd = new Random();
      return ErrorAsync(context, source, ex, DateTime.UtcNow.AddSeconds(DefaultErrorRepeatSeconds +
                                                                        rnd.Next(-DefaultErrorRepeatSeconds / 3, DefaultErrorRepeatSeconds)));
    }

    /// <summary>
    /// Uses the action's title as the error source.
    /// </summary>
    public Task ErrorAsync(DataContext context, ActionBase action, Exception ex, DateTime nextRun)
    {
      return ErrorAsync(context, action.Title, ex, nextRun);
    }

    /// <summary>
    /// Records the exception in history and builds postpone data capped by
    /// GlobalWorkItemsErrorsPeriod. It does nothing when SuccessfullyCompleted is already false and
    /// the item is neither Running nor Loading.
    /// </summary>
    public async Task ErrorAsync(DataContext context, string source, Exception ex, DateTime nextRun)
    {
      if (!SuccessfullyCompleted && State != WorkItemStateEnum.Running && State != WorkItemStateEnum.Loading)
        return;

      var errorHistoryEvent = await HistoryItemProcessingException.RecordAsync(context, ex, this, source);

      // The stack trace travels with the postpone data so ErrorShield can register it with the
      // error.
      PostponeRequestData postponeRequestData = new PostponeRequestData(source, nextRun,
          maxPostponeTime: DaemonsSettings.GlobalWorkItemsErrorsPeriod,
          sessionId: context.LastGdsSessionDescriptor?.SessionId, stackTrace: ex.StackTrace);

      await ErrorAsync(context, errorHistoryEvent, postponeRequestData);
    }

    /// <summary>
    /// Error with a precomputed history event. The retry spread is wider here: with 60 seconds,
    /// Random.Next(-20, 120) puts the next run 40 to 179 seconds ahead. When no event is given, a
    /// stub event is recorded from the source and the stack trace or the current frame.
    /// </summary>
    public async Task ErrorAsync(DataContext context, string source, HistoryEvent errorHistoryEvent,
      string stackTrace = null, string errorSign = null)
    {
      var rnd = new Random();
      var nextRun = DateTime.UtcNow.AddSeconds(DefaultErrorRepeatSeconds +
                                                        rnd.Next(-DefaultErrorRepeatSeconds / 3, DefaultErrorRepeatSeconds * 2));

      // 13118#note-2
      errorHistoryEvent ??= await HistoryItemProcessingErrorStub.RecordAsync(context, source,
        stackTrace ?? new StackFrame(true).ToString(), null);

      // The stack trace passed here may be null when the caller supplied none.
      PostponeRequestData postponeRequestData = new PostponeRequestData(source, nextRun,
          maxPostponeTime: DaemonsSettings.GlobalWorkItemsErrorsPeriod,
          sessionId: context.LastGdsSessionDescriptor?.SessionId, stackTrace: stackTrace);

      await ErrorAsync(context, errorHistoryEvent, postponeRequestData, errorSign);
    }

    /// <summary>
    /// Central error path. It fills in a missing event and postpone data, ends the run once, lets
    /// ErrorShield postpone or kill the item, and, unless the item turned fatal, leaves it in
    /// Exception with the computed NextRun.
    /// </summary>
    public async Task ErrorAsync(DataContext context, HistoryEvent errorHistoryEvent,
      PostponeRequestData postponeRequestData = null, string errorSign = null)
    {
      // With no event and no postpone data, the stub records the current stack frame as its trace.
      errorHistoryEvent ??= await HistoryItemProcessingErrorStub.RecordAsync(context,
        postponeRequestData?.Source,
        postponeRequestData?.StackTrace ?? new StackFrame(true).ToString(), null);

      // Default postpone data uses the event title as source and the same 40 to 179 second spread
      // as the overload above when DefaultErrorRepeatSeconds is 60.
      if (postponeRequestData == null)
      {
        var rnd = new Random();
        postponeRequestData = new PostponeRequestData(errorHistoryEvent.GetTitle(context),
          DateTime.UtcNow.AddSeconds(DefaultErrorRepeatSeconds +
                                     rnd.Next(-DefaultErrorRepeatSeconds / 3, DefaultErrorRepeatSeconds * 2)),
          maxPostponeTime: DaemonsSettings.GlobalWorkItemsErrorsPeriod,
          sessionId: context.LastGdsSessionDescriptor?.SessionId, stackTrace: null);
      }

      // Cleared before the early return below, so a late error still marks the run unsuccessful.
      SuccessfullyCompleted = false;
      BeforePreRunState = null;

      // Fatal and Finished items keep their final state, and a late error does not reschedule
      // them.
      if (State == WorkItemStateEnum.FatalError
          || State == WorkItemStateEnum.Finished)
        return;

      // Calculate next schedule time
      if (StopRunCounter()) ++FailCounter;

      ResultSource = postponeRequestData.Source;

      // Computed before the shield runs, so the retry time comes from the caller's request, not
      // from the shield's adjusted time.
      var nextRun = postponeRequestData.CalculateNextRun(NextRunAndPostponeTimesRoundInterval);
      Finished = DateTime.UtcNow;

      // The shield may record a postpone through DoPostponeAsync or drive the item to FatalError
      // through FatalAsync.
      await ProcessErrorShieldAsync(context, errorHistoryEvent, postponeRequestData, errorSign);

      // Checked again because the shield may have made the item fatal. In that case the values
      // written by FatalAsync stay.
      if (State != WorkItemStateEnum.FatalError)
      {
        State = WorkItemStateEnum.Exception;
        ProcessingResult = ProcessingResultEnum.PostponeError;
        LastError = errorHistoryEvent.GetTitleAndDetails(context);
        NextRun = nextRun;
      }

      if (await SaveWithoutChildrenAsync(context, CancellationToken.None))
        ObjectChangeEvent.Send(GetType(), Id, State);
    }

    /// <summary>Ставит отложенные и/или прекращает паттерн ошибка+постановка в очередь+обработка
    ///  после регистрации нового ошибочного/ отложенного случая.
    /// </summary>
    /// <param name="context">Контекст.</param>
    /// <param name="errorHistoryEvent">Событие истории с информацией об ошибке.</param>
    /// <param name="postponeRequestData">Данные об отложенности.</param>
    /// <param name="errorSign">Таг ошибки.</param>
    /// <param name="ct">Токен отмены.</param>
    private async Task ProcessErrorShieldAsync(DataContext context, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData = null, string errorSign = null, CancellationToken ct = default)
    {
      // Regist error for possible finalization due to error spam
      if (State != WorkItemStateEnum.FatalError)
      {
        // Without an explicit sign, errors are grouped by event title, or by "#" plus the event
        // number when the title is empty. Errors with the same sign count toward the same
        // threshold.
        if (string.IsNullOrEmpty(errorSign))
        {
          errorSign = errorHistoryEvent.GetTitle(context);
          if (string.IsNullOrEmpty(errorSign))
            errorSign = $"#{errorHistoryEvent.EventNumber}";
        }
        // The shield's postpone time is rounded to whole seconds regardless of
        // NextRunAndPostponeTimesRoundInterval. Without postpone data it falls back to
        // AfterErrorRepeatDelaySeconds from now.
        DateTime postponeTime = postponeRequestData?.CalculateNextRun(TimeSpan.FromSeconds(1)) ??
                                DateTime.UtcNow.AddSeconds(DaemonsSettings.AfterErrorRepeatDelaySeconds);
        var maxPostponeTime = postponeRequestData?.MaxPostponeTime ?? DaemonsSettings.GlobalWorkItemsErrorsPeriod;
        // A null shield means nothing is done beyond registering the error.
        var shield = ErrorShield.RegisterError(context, errorSign, GetType(), Id,
          postponeRequestData?.StackTrace, postponeTime, maxPostponeTime);

        if (shield != null)
        {
          // Below the limit the outcome depends on the caller. With postpone data the item is
          // postponed to the shield's time; without it, as from SetErrorAsync, the error is only
          // recorded.
          if (!shield.IsAfterPostponeLimit)
          {
            if (postponeRequestData != null)
            {
              await HistoryItemErrorShieldPostpone.RecordAsync(context, shield, errorHistoryEvent, postponeRequestData, ct);
              await DoPostponeAsync(context, "ErrorShield", shield);
            }
            else
            {
              await HistoryItemErrorShieldRegister.RecordAsync(context, shield, errorHistoryEvent, ct);
            }
          }
          else
          {
            // Past the limit the item is stopped for good, using the error sign as the problem
            // text.
            var fatalEvent = await HistoryItemErrorShieldFatal.RecordAsync(context, shield, errorHistoryEvent, ct);
            await FatalAsync(context, "ErrorShield", errorSign, fatalEvent);
          }
        }
      }
    }
    #endregion

    #region Postpone processing

    /// <summary>
    /// Applies a postpone. It closes the run timer without counting a failure, leaves the item
    /// Completed with result PostponeError, and sets NextRun and PostponedUntil to the shield's
    /// time, or one minute from now without a shield.
    /// </summary>
    private async Task DoPostponeAsync(DataContext context, string source, ErrorShield shield)
    {
      _ = StopRunCounter();

      Finished = DateTime.UtcNow;

      BeforePreRunState = null;

      ResultSource = source;

      // Completed rather than Exception, so the item looks scheduled and not failed. Callers such
      // as ErrorAsync may overwrite this afterwards.
      State = WorkItemStateEnum.Completed;

      if (ProcessingResult != ProcessingResultEnum.PostponeError)
        ProcessingResult = ProcessingResultEnum.PostponeError;

      PostponeReason = shield?.ErrorSign ?? "No shield";

      // The value passes through the NextRun setter first, so any forced-start clamp also limits
      // PostponedUntil.
      PostponedUntil = NextRun = shield?.PostponeTime ?? DateTime.UtcNow.AddMinutes(1);

      // Set only on the first postpone of a series. Finish, Complete, Pause and Fatal clear it.
      FirstPostpone ??= DateTime.UtcNow;
      if (await SaveWithoutChildrenAsync(context, CancellationToken.None))
        ObjectChangeEvent.Send(GetType(), Id, State);
    }

    /// <summary>
    /// Registers an error with ErrorShield without ending the run or changing the schedule, unless
    /// the shield's limit is already exceeded, in which case the item turns fatal. The candidate
    /// search uses it for hung runs.
    /// </summary>
    public async Task SetErrorAsync(DataContext context, HistoryEvent errorHistoryEvent,
      PostponeRequestData postponeRequestData = null)
    {
      errorHistoryEvent ??= await HistoryItemProcessingErrorStub.RecordAsync(context,
        postponeRequestData?.Source,
        postponeRequestData?.StackTrace ?? new StackFrame(true).ToString(), null);

      await ProcessErrorShieldAsync(context, errorHistoryEvent, postponeRequestData);
    }

    /// <summary>
    /// Clears LastError, and the session's LastError when the session is a HistorySession, only if
    /// the given type matches _errorSourceType. Nothing in this class ever sets that field.
    /// </summary>
    [Obsolete]
    public void RecallError(DataContext context, Type sourceType)
    {
      if (_errorSourceType == sourceType)
      {
        LastError = null;
        var session = context.HistorySession as HistorySession;

        if (session != null) session.LastError = null;
        _errorSourceType = null;
      }
    }

    /// <summary>
    /// End of the current postpone. DoPostponeAsync sets it together with NextRun, and MarkRunAsync
    /// clears it.
    /// </summary>
    [DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 19)]
    public DateTime? PostponedUntil { get; set; }

    /// <summary>
    /// Start of the current run of postpones, kept across postpones until a run succeeds, pauses or
    /// fails fatally.
    /// </summary>
    [DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 20)]
    public DateTime? FirstPostpone { get; set; }

    [DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 21)]
    public DateTime? LastSuccess { get; set; }

    /// <summary>
    /// Сервер, который непосредственно обрабатывает объект.
    /// </summary>
    [DbBackendColumn("Processor", MaxLength = 100, Order = 20, IsNullable = true, IsCaseSensitive = false)]
    public string Processor { get; set; }

    /// <summary>
    /// Turns a postpone request exception into a history entry and postpone data. Without an
    /// interval from the exception, the limit is GlobalFatalAfterPostponeHours.
    /// </summary>
    public async Task PostponeAsync(DataContext context, PostponeNeededException ex)
    {
      var historyEvent = await HistoryItemPostponeRequest.RecordAsync(context, ex.PostponeTime, ex.Reason);
      await PostponeAsync(context, historyEvent,
        new PostponeRequestData(ex.PostponeSource, ex.PostponeTime, ex.PostponeToFatalStopInterval ??
          TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours)));
    }

    /// <summary>
    /// Same conversion for a caller that already has a history event, with an optional error sign
    /// for grouping.
    /// </summary>
    public Task PostponeAsync(DataContext context, HistoryEvent historyEvent, PostponeNeededException ex, string errorSign = null)
    {
      return PostponeAsync(context, historyEvent, new PostponeRequestData(ex.PostponeSource,
        ex.PostponeTime,
        ex.PostponeToFatalStopInterval ?? TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours)), errorSign);
    }

    /// <summary>
    /// Registers the postpone with ErrorShield under an error sign. Below the limit it may stretch
    /// the time, capped at MaxPostponeTime after the first occurrence, and then postpones. Past the
    /// limit it records a system error and goes fatal, except for the sign "NonError".
    /// </summary>
    public async Task PostponeAsync(DataContext context, HistoryEvent errorHistoryEvent,
        PostponeRequestData postponeRequestData, string errorSign = null)
    {
      // Only a run in progress can be postponed. In any other state the call does nothing.
      if (State != WorkItemStateEnum.Running && State != WorkItemStateEnum.Loading)
        return;

      // Rounded with the item's interval. This is the time ErrorShield registers for a first
      // occurrence.
      var nextRun = postponeRequestData.CalculateNextRun(NextRunAndPostponeTimesRoundInterval);

      // A caller's sign wins. Otherwise the event's signature is used, then "#" plus the event
      // number, and "#0" when there is no event.
      errorSign ??= errorHistoryEvent?.GetErrorSignature() ?? $"#{errorHistoryEvent?.EventNumber ?? 0}";

      var shield = ErrorShield.RegisterError(context, errorSign, GetType(), Id,
        postponeRequestData.StackTrace, nextRun,
        postponeRequestData.MaxPostponeTime);

      if (shield?.IsAfterPostponeLimit == false)
      {
        // From the second occurrence onward the delay grows with random spread. With 100 seconds
        // left until PostponeTime and Count 4, log2(4) is 2, so Random.Next(-50, 200) adds -50 to
        // 199 seconds before rounding.
        if (shield.Count > 1)
        {
          // Truncated to whole seconds. A PostponeTime already past gives zero or less, and the
          // spread is then skipped.
          int baseDelay = (int)shield.PostponeTime.Subtract(DateTime.UtcNow).TotalSeconds;

          if (baseDelay > 0)
          {
            int randomAdd = Random.Shared.Next(-baseDelay / 2, (int)(baseDelay * Math.Log(shield.Count, 2)));
            shield.PostponeTime = shield.PostponeTime.AddSeconds(randomAdd).Round(NextRunAndPostponeTimesRoundInterval);
          }
        }

        // Caps the postponed time. With FirstOccurence 08:00 and MaxPostponeTime 6 hours, a
        // computed 15:00 becomes 14:00.
        if (shield.PostponeTime.Subtract(shield.FirstOccurence) > shield.MaxPostponeTime)
        {
          shield.PostponeTime = shield.FirstOccurence.Add(shield.MaxPostponeTime);
        }
      }

      // "NonError" signs are never escalated and always take the ordinary postpone path.
      if (shield?.IsAfterPostponeLimit == true && shield.ErrorSign != "NonError")
      {
        var alphaError = errorSign;

        // Numeric signs such as "#42" mean nothing to a reader, so the system error shows the
        // event title instead when one exists.
        if (alphaError[0] == '#') // Rewrite sign to text
          alphaError = errorHistoryEvent?.GetTitle(context);

        context.AddSystemError(
          new SystemError("Processing postponed", alphaError ?? errorSign, errorHistoryEvent?.GetDetails(context), null, null));
        // Set before FatalAsync, which keeps FatalPostpones instead of replacing it with
        // FatalError.
        ProcessingResult = ProcessingResultEnum.FatalPostpones;
        var fatalEvent = await HistoryItemPostponeLimitFatal.RecordAsync(context, shield, errorHistoryEvent, postponeRequestData);
        await FatalAsync(context, "Postpone", "Processing is constantly postponed.", fatalEvent);
      }
      else
      {
        // Also reached with a null shield, in which case DoPostponeAsync postpones for one minute.
        await HistoryItemPostpone.RecordAsync(context, shield, errorHistoryEvent, postponeRequestData);
        await DoPostponeAsync(context, postponeRequestData.Source, shield);
      }
    }
    #endregion

    /// <summary>
    /// Collects the item, its main object when one can be loaded, and every dependent object, in
    /// that order.
    /// </summary>
    public object[] GetAllObjects(DataContext context)
    {
      var aggregated = new List<object> { this };
      var mainItem = GetMainItem(context);
      if (mainItem != null) aggregated.Add(mainItem);
      aggregated.AddRange(GetWorkItemDataObjects(context));
      return aggregated.ToArray();
    }

    public async Task<object[]> GetAllObjectsAsync(DataContext context, CancellationToken ct)
    {
      var aggregated = new List<object> { this };
      var mainItem = await GetMainItemAsync(context, ct);
      if (mainItem != null) aggregated.Add(mainItem);
      aggregated.AddRange(await GetWorkItemDataObjectsAsync(context, ct));
      return aggregated.ToArray();
    }

    /// <summary>
    /// Comma-separated email ids, or null when there are none. Assigning a blank value gives an
    /// empty list, not null.
    /// </summary>
    [DbBackendColumn("EmailList", Order = 100)]
    protected string EmailIdListString
    {
      get
      {
        if (_emailIdList == null || _emailIdList.Count == 0)
          return null;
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

    /// <summary>
    /// Count of non-fatal problems reported during the current run through AddProcessingError.
    /// MarkRunAsync resets it to zero.
    /// </summary>
    [DbBackendColumn("Errors", IsNullable = true, Order = 101)]
    public int? ErrorCount { get; private set; }

    [DbBackendColumn("ErrorText", Order = 102)]
    public string ErrorText { get; private set; }

    /// <summary>
    /// Text attached to a run request. StopRunCounter clears it when the run ends.
    /// </summary>
    [DbBackendColumn("RunInfo", Order = 110)]
    public string RequestRunInfo { get; private set; }

    #endregion

    #region Notifying

    /// <summary>
    /// Counts the problem every time but adds its text only once. Reporting "A", "B", then "A"
    /// again gives ErrorCount 3 and ErrorText "A\nB". Only the two error columns are written to the
    /// database.
    /// </summary>
    public void AddProcessingError(DataContext context, string errorText)
    {
      _logger.Debug("AddProcessingError: {Error}", errorText);

      ErrorCount = (ErrorCount ?? 0) + 1;
      // The duplicate check is an ordinal substring search, so a message already contained inside
      // a longer one is also skipped.
      if (ErrorText == null) ErrorText = errorText;
      else if (ErrorText.IndexOf(errorText, StringComparison.Ordinal) == -1) ErrorText += "\n" + errorText;
      // "Errors" is the column name that ErrorCount is mapped to.
      if (Update(context, new[] { "Errors", nameof(ErrorText) }))
        ObjectChangeEvent.Send(GetType(), Id, State);
      _logger.Debug("ErrorCount={ErrorCount} ErrorText={ErrorText}", ErrorCount, ErrorText);
    }

    /// <summary>
    /// Loads each attached email in read mode. Ids whose email no longer exists are skipped, not
    /// reported.
    /// </summary>
    public List<Email> GetEmails(DataContext context)
    {
      var list = new List<Email>();
      if (_emailIdList != null && _emailIdList.Count != 0)
      {
        foreach (var id in _emailIdList)
        {
          var email = ObjectFabric.GetObject<Email>(id, context, false);
          if (email != null)
            list.Add(email);
        }
      }

      return list;
    }

    /// <summary>
    /// Async form of GetEmails with the same skip-missing rule.
    /// </summary>
    public async Task<List<Email>> GetEmailsAsync(DataContext context, CancellationToken ct)
    {
      var result = new List<Email>();
      if (_emailIdList?.Count > 0)
      {
        foreach (var id in _emailIdList)
        {
          var email = await ObjectFabric.GetObjectAsync<Email>(id, context, false, ct);
          if (email != null)
            result.Add(email);
        }
      }

      return result;
    }

    public bool HasEmail => _emailIdList is { Count: > 0 };

    #endregion

    #region Backend Overriding

    /// <summary>
    /// On a full save, also saves the dependent rows, the main item and Memory after the item's own
    /// row. The change event is sent in finally, so listeners hear about a full save even when a
    /// dependent save throws.
    /// </summary>
    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
      try
      {
        // SaveWithoutChildren skips everything here, which is why the state-only saves of the
        // outcome methods send their own change event.
        if (!saveWithoutChildren)
        {
          if (_workItemDataList != null)
          {
            SaveAggregated([typeof(WorkItemData)], _workItemDataList, context, keepEdit);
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
        if (!saveWithoutChildren)
          ObjectChangeEvent.Send(GetType(), Id, State);
      }
    }

    /// <summary>
    /// Async form of OnAfterSave with the same order of dependents and the same event rule.
    /// </summary>
    public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit,
      bool saveWithoutChildren, CancellationToken ct)
    {
      try
      {
        if (!saveWithoutChildren)
        {
          if (_workItemDataList != null)
          {
            await SaveAggregatedAsync([typeof(WorkItemData)], _workItemDataList, context, keepEdit, ct);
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
        if (!saveWithoutChildren)
          ObjectChangeEvent.Send(GetType(), Id, State);
      }
    }

    /// <summary>
    /// The dependent rows are deleted before the item itself, so none is left pointing at a deleted
    /// work item.
    /// </summary>
    public override bool OnBeforeDelete(BackendBase backend, DataContext context)
    {
      WorkItemData.DeleteAll(GuidId, context);
      return base.OnBeforeDelete(backend, context);
    }

    public async override Task<bool> OnBeforeDeleteAsync(BackendBase backend, DataContext context, CancellationToken ct)
    {
      await WorkItemData.DeleteAllAsync(GuidId, context, ct);
      return await base.OnBeforeDeleteAsync(backend, context, ct);
    }

    #endregion

    #region WorkItem markers and result source

    /// <summary>
    /// Blocks on SetMarkerAsync with a non-cancellable token.
    /// </summary>
    public AsyncMethodResult SetMarker(DataContext context, string sourceName, string userName, string marker)
    {
      return AsyncHelpers.RunSync(() => SetMarkerAsync(context, sourceName, userName, marker, CancellationToken.None));
    }

    /// <summary>
    /// Adds a marker under a distributed lock on LockId. An existing marker in any letter case
    /// gives a Success result and no change. The history record depends on whether the current
    /// session belongs to this item, and the item is then saved in full.
    /// </summary>
    public async Task<AsyncMethodResult> SetMarkerAsync(DataContext context, string sourceName, string userName, string marker,
      CancellationToken ct)
    {
      if (context.CoreClient == null)
        throw new InvalidOperationException("CoreClient should be set to DataContext");

      MutexLock instanceLock = null;
      try
      {
        try
        {
          // Waits up to 500 for the lock. Any failure other than cancellation becomes a "Cannot
          // lock instance." result instead of an exception.
          instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct, acceptDisconnectedMode: true);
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
          // Marker matching is case-insensitive here, in IsMarked and in RemoveMarkerAsync.
          if (_markers.Any(m => m.Equals(marker, StringComparison.OrdinalIgnoreCase)))
          {
            return AsyncMethodResult.Success("Marker already set.");
          }

          _markers.Add(marker);

          // Inside this item's own session the event is recorded asynchronously. Another session
          // gets a session event, and no session means a manual action.
          if (context.HistorySession?.WorkItemId == GuidId)
          {
            await HistoryItemSetMarker.RecordAsync(context, marker, userName, ct: ct);
          }
          else if (context.HistorySession != null)
            HistoryItemSetMarker.Event(context, this, sourceName, marker, userName);
          else
            HistoryItemSetMarkerManually.Event(context, this, sourceName, marker, userName);

          // The history entry is written before this save, so a failed save still leaves the
          // marker recorded in history and in memory.
          if (!await SaveAsync(context, EditMode, CancellationToken.None))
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
        // Releases the distributed lock on every path, including the early returns above.
        if(instanceLock != null) await instanceLock.DisposeAsync();
      }

      return AsyncMethodResult.Ok;
    }

    /// <summary>
    /// Blocks on the marker lock, so calling it from code that holds _markersLock on the same
    /// instance would wait forever.
    /// </summary>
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

    /// <summary>
    /// Matches when any stored marker equals any requested one, ignoring case. A null or empty
    /// array is false.
    /// </summary>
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

    /// <summary>
    /// Blocks on RemoveMarkerAsync with a non-cancellable token.
    /// </summary>
    public AsyncMethodResult RemoveMarker(DataContext context, string source, string userName, string marker, bool keepEdit)
    {
      return AsyncHelpers.RunSync(() => RemoveMarkerAsync(context, source, userName, marker, keepEdit,
        CancellationToken.None));
    }

    /// <summary>
    /// Removes a marker under the distributed lock. A marker that is not present gives a Success
    /// result, and history is written only after the save succeeds.
    /// </summary>
    public async Task<AsyncMethodResult> RemoveMarkerAsync(DataContext context, string source, string userName, string marker,
      bool keepEdit, CancellationToken ct)
    {
      if (context.CoreClient == null)
        throw new InvalidOperationException("CoreClient should be set to DataContext");

      MutexLock instanceLock = null;

      try
      {
        try
        {
          instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct, acceptDisconnectedMode: true);
        }
        catch (OperationCanceledException)
        {
          throw;
        }
        catch (Exception ex)
        {
          _logger.Information(ex, "Instance '{InstanceId}' cannot be locked now", Id);
          return
            AsyncMethodResult.Problem("Cannot lock instance.");
        }

        string mrk;

        await _markersLock.WaitAsync(ct);
        try
        {
          // The stored spelling is kept so the history shows the marker as it was set.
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

        // Saved after releasing _markersLock, so marker reads are not blocked during the database
        // write.
        if (!await SaveAsync(context, keepEdit, CancellationToken.None))
        {
          return
            AsyncMethodResult.Problem("Cannot save to database.");
        }
        else
        {
          if (context.HistorySession?.WorkItemId == GuidId)
          {
            await HistoryItemMarkerRemoved.RecordAsync(context, mrk, ct);
          }
          else if (context.HistorySession != null)
            HistoryItemMarkerRemoved.Event(context, this, source, userName, mrk);
          else
            HistoryItemMarkRemovedManually.Event(context, this, source, userName, mrk);
        }
      }
      finally
      {
        if(instanceLock != null) await instanceLock.DisposeAsync();
      }

      return AsyncMethodResult.Ok;
    }

    #endregion

    #region WorkItem run by request

    /// <summary>See if is primary object can be started first</summary>
    protected virtual Task<AsyncMethodResult> IsParentAllowRunAsync(DataContext context, CancellationToken ct)
    {
      // Default: the parent never blocks a run.
      return Task.FromResult(AsyncMethodResult.Ok);
    }

    /// <summary>
    /// Blocks on RequestRunNowAsync with a non-cancellable token.
    /// </summary>
    public AsyncMethodResult RequestRunNow(DataContext context, string sourceName, string userName,
      bool useForcedStart = true, bool runFromStart = false, JobPriorityEnum? queuePriority = null,
      CandidateSelector selector = null, string systemRequestRunInfo = null)
    {
      return AsyncHelpers.RunSync(() => RequestRunNowAsync(context, sourceName, userName, CancellationToken.None,
        useForcedStart, runFromStart, queuePriority, selector, systemRequestRunInfo));
    }

    /// <summary>
    /// Subclass veto for immediate run requests. The default allows it.
    /// </summary>
    protected virtual Task<AsyncMethodResult> OnRequestRunNowAsync(DataContext context, CancellationToken ct)
    {
      return Task.FromResult(AsyncMethodResult.Ok);
    }

    /// <summary>
    /// Schedules the item to run now under the distributed lock. Refused while another run is
    /// active and not yet overdue. It moves NextRun up to now, normalises the state, resets error
    /// thresholds, records history, saves the row and enqueues the item when no selector was given.
    /// </summary>
    public async Task<AsyncMethodResult> RequestRunNowAsync(DataContext context, string sourceName, string userName, CancellationToken ct,
      bool useForcedStart = true, bool runFromStart = false, JobPriorityEnum? queuePriority = null,
      CandidateSelector selector = null, string systemRequestRunInfo = null)
    {
      // Math.Ceiling rounds the elapsed minutes up. With a limit of 10, a run started 9.2 minutes
      // ago counts as 10 and is still active, while one started 10.1 minutes ago counts as 11 and
      // may be taken over. A Running item with no Started value is always treated as active.
      if ((State == WorkItemStateEnum.Running || State == WorkItemStateEnum.Loading) &&
          (Started is not { } s || Math.Ceiling(DateTime.UtcNow.Subtract(s).TotalMinutes) <= DaemonsSettings.MaximumProcessorDaemonWorkerTime))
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
          instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct, acceptDisconnectedMode: true);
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

        // Only moves the schedule earlier. A NextRun already in the past is kept, so the item
        // keeps its place in the NextRun-ordered queue.
        var now = DateTime.UtcNow;
        if (NextRun == null || NextRun > now)
          NextRun = now;

        // The checks run after NextRun was changed in memory. A refusal returns without saving,
        // but this instance keeps the earlier NextRun.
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

        // Any state other than Completed, Exception or Paused becomes Completed, so the search's
        // "NextRun in the past and not Running or Loading" branch can match. For example Unknown,
        // Finished or FatalError become Completed.
        if (State != WorkItemStateEnum.Completed && State != WorkItemStateEnum.Exception &&
            State != WorkItemStateEnum.Paused) State = WorkItemStateEnum.Completed;
        // A paused item is reset from its pause only for a forced run from the start and when the
        // pause was not a postpone.
        if (runFromStart & useForcedStart && State == WorkItemStateEnum.Paused && PostponeReason == null)
        {
          OnCleanPauseState();
        }

        ForcedStartPending = useForcedStart;

        RequestRunInfo = systemRequestRunInfo;

        // Clears triggered ErrorShield limits so a manual run is not killed at once by old error
        // counts.
        await ErrorShield.ResetAllTriggeredErrorThresholdsAsync(context, GetType(), Id, ct);

        if (systemRequestRunInfo != null)
        {
          HistoryItemRequestImmediateRunBySystem.Event(context, this, sourceName, userName, systemRequestRunInfo);
        }
        else if (context.HistorySession != null)
        {
          HistoryItemRequestImmediateRun.Event(context, this, sourceName, userName, selector);
        }
        else
          HistoryItemRequestImmediateRunManually.Event(context, this, sourceName, userName);

        // Replaces the current priority outright, unlike RequestRunLaterAsync, which only changes
        // it when the current one compares greater.
        QueuePriority = queuePriority ?? DefaultQueuePriority;

        if (!await SaveWithoutChildrenAsync(context, CancellationToken.None))
        {
          _logger.Debug("RequestRunNowAsync [{InstanceId}]: Save to DB problem", GuidId);
          return AsyncMethodResult.Problem("Cannot save to database.");
        }

        _logger.Debug("RequestRunNowAsync [{InstanceId}]: Requested", GuidId);

        // QueuePriority's getter never returns null, so enqueueing happens exactly when no
        // selector was given.
        if (QueuePriority != null && selector == null)
        {
          await EnqueueToProcessingQueueAsync(context);
        }
      }
      finally
      {
        if(instanceLock != null) await instanceLock.DisposeAsync();
      }

      return AsyncMethodResult.Ok;
    }

    /// <summary>
    /// Public entry point for the subclass's queue hook.
    /// </summary>
    public Task EnqueueToProcessingQueueAsync(DataContext context)
    {
      return OnEnqueueToProcessingQueueAsync(context);
    }

    /// <summary>
    /// Default handling for leaving a pause is just to mark the item Completed. Subclasses can
    /// clear more pause data.
    /// </summary>
    protected virtual void OnCleanPauseState()
    {
      State = WorkItemStateEnum.Completed;
    }

    #region Task

    /// <summary>
    /// Blocks on RequestRunLaterAsync with a non-cancellable token.
    /// </summary>
    public AsyncMethodResult RequestRunLater(DataContext context, string sourceName, string userName, DateTime startTimeUtc)
    {
      return AsyncHelpers.RunSync(() => RequestRunLaterAsync(context, sourceName, userName, startTimeUtc, CancellationToken.None));
    }

    /// <summary>
    /// Subclass veto for delayed run requests. The default allows it.
    /// </summary>
    protected virtual Task<AsyncMethodResult> OnRequestRunLaterAsync(DataContext context,
      DateTime startTime, CancellationToken ct)
    {
      return Task.FromResult(AsyncMethodResult.Ok);
    }

    /// <summary>
    /// Schedules a run at a future UTC time. Unlike RequestRunNowAsync it takes no distributed
    /// lock, always sets NextRun to the given time, and sends a change event itself after saving.
    /// </summary>
    public async Task<AsyncMethodResult> RequestRunLaterAsync(DataContext context, string sourceName, string userName,
      DateTime startTimeUtc, CancellationToken ct, bool useForcedStart = true, bool runFromStart = false,
      JobPriorityEnum? queuePriority = null, CandidateSelector selector = null)
    {
      // Any start earlier than the current UTC time is refused, even by a few milliseconds.
      if (startTimeUtc < DateTime.UtcNow)
      {
        _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Cannot schedule start in the past: {RequestedStartTime}", GuidId, startTimeUtc);
        return AsyncMethodResult.Problem("Cannot schedule start in the past.");
      }

      if ((State == WorkItemStateEnum.Running || State == WorkItemStateEnum.Loading) &&
          (Started is not { } s || Math.Ceiling(DateTime.UtcNow.Subtract(s).TotalMinutes) <= DaemonsSettings.MaximumProcessorDaemonWorkerTime))
      {
        _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Currently being processed", GuidId);
        return AsyncMethodResult.Problem("Currently being processed.");
      }

      // Set before the veto checks. A refused request leaves this instance with the new NextRun,
      // unsaved, and the forced-start clamp in the setter still applies.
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

      // Same state normalisation and pause handling as in RequestRunNowAsync.
      if (State != WorkItemStateEnum.Completed && State != WorkItemStateEnum.Exception &&
          State != WorkItemStateEnum.Paused) State = WorkItemStateEnum.Completed;
      if (runFromStart & useForcedStart && State == WorkItemStateEnum.Paused && PostponeReason == null)
      {
        OnCleanPauseState();
      }

      await ErrorShield.ResetAllTriggeredErrorThresholdsAsync(context, GetType(), Id, ct);

      // The priority is only replaced when the current one compares greater than the requested or
      // default value.
      var prior = queuePriority ?? DefaultQueuePriority;
      if (QueuePriority > prior)
        QueuePriority = prior;

      // With the default useForcedStart true, the item is flagged for a forced start when its time
      // comes.
      ForcedStartPending = useForcedStart;

      if (context.HistorySession != null)
      {
        HistoryItemRequestDelayedRun.Event(context, this, sourceName, userName, selector);
      }
      else
        HistoryItemRequestDelayedRunManually.Event(context, this, sourceName, userName);

      if (!await SaveWithoutChildrenAsync(context, CancellationToken.None))
      {
        _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Save to DB problem", GuidId);
        return AsyncMethodResult.Problem("Cannot save to database.");
      }

      _logger.Debug("RequestRunLaterAsync [{InstanceId}]: Requested for {NextRun}", GuidId, NextRun);

      ObjectChangeEvent.Send(GetType(), Id, State);

      return AsyncMethodResult.Ok;
    }
    #endregion

    /// <summary>
    /// Sets a marker and then requests an immediate run, both under an outer distributed lock on
    /// LockId; the inner calls take that lock again. A failure to set the marker returns before any
    /// run is requested.
    /// </summary>
    public async Task<AsyncMethodResult> SetMarkerAndRunAsync(DataContext context, string sourceName, string userName, string marker,
      CancellationToken ct, JobPriorityEnum? queuePriority = null)
    {
      // Unlike RequestRunNowAsync, elapsed minutes are not rounded up here, and a run reaching the
      // limit exactly is no longer treated as active.
      if ((State == WorkItemStateEnum.Running || State == WorkItemStateEnum.Loading) &&
          (Started is not { } s || DateTime.UtcNow.Subtract(s).TotalMinutes < DaemonsSettings.MaximumProcessorDaemonWorkerTime))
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
          instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct, acceptDisconnectedMode: true);
        }
        catch (OperationCanceledException)
        {
          throw;
        }
        catch (Exception ex)
        {
          _logger.Information(ex, "Instance '{InstanceId}' cannot be locked now", Id);
          return
            AsyncMethodResult.Problem("Cannot lock instance.");
        }

        // SetMarkerAsync reports Success with a message when the marker already exists, so that
        // case still goes on to request the run.
        var marked = await SetMarkerAsync(context, sourceName, userName, marker, ct);
        if (!marked.IsOk)
        {
          return marked;
        }

        // Default forced start and no run from the start, with the caller's priority.
        return await RequestRunNowAsync(context, sourceName, userName, ct, queuePriority: queuePriority);
      }
      finally
      {
        if(instanceLock != null) await instanceLock.DisposeAsync();
      }
    }

    /// <summary>
    /// Blocks on MarkAsCompletedAsync with a non-cancellable token.
    /// </summary>
    public AsyncMethodResult MarkAsCompleted(DataContext context, string source, string userName, bool keepEdit)
    {
      return AsyncHelpers.RunSync(() => MarkAsCompletedAsync(context, source, userName, keepEdit, CancellationToken.None));
    }

    /// <summary>
    /// RequestRunNowAsync as the web admin's document monitor (092) calls it: a refused request
    /// throws when throwExceptionIfFailed is set.
    /// </summary>
    public async Task<AsyncMethodResult> RequestRunNowAsync(DataContext context, string source, string identityName, CancellationToken ct,
      bool throwExceptionIfFailed, JobPriorityEnum priority) =>
      ThrowIfFailed(await RequestRunNowAsync(context, source, identityName, ct, queuePriority: priority).ConfigureAwait(false), throwExceptionIfFailed);

    /// <summary>
    /// RequestRunLaterAsync as the web admin's document monitor (092) calls it: a refused request
    /// throws when throwExceptionIfFailed is set.
    /// </summary>
    public async Task<AsyncMethodResult> RequestRunLaterAsync(DataContext context, string source, string identityName, DateTime nextRunTime,
      CancellationToken ct, bool throwExceptionIfFailed) =>
      ThrowIfFailed(await RequestRunLaterAsync(context, source, identityName, nextRunTime, ct).ConfigureAwait(false), throwExceptionIfFailed);

    /// <summary>
    /// RequestRunNowAsync as the web admin's monitor (092) calls it, by name: without allowStarting
    /// an item being loaded to start is refused, and with checkInFuture one whose next run is
    /// already planned later is refused.
    /// </summary>
    public async Task<AsyncMethodResult> RequestRunNowAsync(DataContext context, string source, string userName, bool allowStarting,
      bool checkInFuture, JobPriorityEnum priority, CancellationToken ct) =>
      !allowStarting && State == WorkItemStateEnum.Loading ? AsyncMethodResult.Problem("Currently starting.")
      : checkInFuture && NextRun > DateTime.UtcNow ? AsyncMethodResult.Problem($"Already planned to run at {NextRun:u}.")
      : await RequestRunNowAsync(context, source, userName, ct, queuePriority: priority).ConfigureAwait(false);

    /// <summary>
    /// RequestRunLaterAsync as the web admin's monitor (092) calls it, by name: without
    /// allowStarting an item being loaded to start is refused.
    /// </summary>
    public async Task<AsyncMethodResult> RequestRunLaterAsync(DataContext context, string source, string userName, DateTime delay, bool allowStarting) =>
      !allowStarting && State == WorkItemStateEnum.Loading ? AsyncMethodResult.Problem("Currently starting.")
      : await RequestRunLaterAsync(context, source, userName, delay, CancellationToken.None).ConfigureAwait(false);

    /// <summary>
    /// SetMarkerAndRunAsync as the web admin's monitor (092) calls it, by name.
    /// </summary>
    public Task<AsyncMethodResult> SetMarkerAndRunAsync(DataContext context, string source, string userName, string marker,
      JobPriorityEnum priority, CancellationToken ct) =>
      SetMarkerAndRunAsync(context, source, userName, marker, ct, queuePriority: priority);

    /// <summary>
    /// Turns a refused result into an InvalidOperationException carrying its message when asked,
    /// and otherwise returns the result unchanged.
    /// </summary>
    internal static AsyncMethodResult ThrowIfFailed(AsyncMethodResult result, bool throwExceptionIfFailed) =>
      throwExceptionIfFailed && !result.IsOk ? throw new InvalidOperationException(result.Message) : result;

    /// <summary>
    /// Ends scheduling by hand. The item becomes Completed with no NextRun and no PreviousState.
    /// The subclass hook runs, only the item's row is saved, and history is recorded by session
    /// type.
    /// </summary>
    public async Task<AsyncMethodResult> MarkAsCompletedAsync(DataContext context, string source, string userName, bool keepEdit, CancellationToken ct)
    {
      // Checked without the lock first so an active run is refused cheaply. It is checked again
      // below because the state can change while waiting for the lock.
      if ((State == WorkItemStateEnum.Running || State == WorkItemStateEnum.Loading) &&
          (Started is not { } s || DateTime.UtcNow.Subtract(s).TotalMinutes < DaemonsSettings.MaximumProcessorDaemonWorkerTime))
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
          instanceLock = await context.CoreClient.WaitMutexAsync(LockId, 500, ct, acceptDisconnectedMode: true);
        }
        catch (OperationCanceledException)
        {
          throw;
        }
        catch (Exception ex)
        {
          _logger.Information(ex, "Instance '{InstanceId}' cannot be locked now", Id);
          return
            AsyncMethodResult.Problem("Cannot lock instance.");
        }

        // An overdue run that has no NextRun is left alone and reported as Ok without any change.
        if (State == WorkItemStateEnum.Running || State == WorkItemStateEnum.Loading)
        {
          if (Started is not { } as1 || DateTime.UtcNow.Subtract(as1).TotalMinutes < DaemonsSettings.MaximumProcessorDaemonWorkerTime)
          {
            return AsyncMethodResult.Problem("Currently being processed.");
          }

          if (NextRun == null)
          {
            return AsyncMethodResult.Ok;
          }
        }

        // PreviousState is cleared too, so a later EnableProcessingAsync cannot bring back a state
        // from before the manual completion.
        State = WorkItemStateEnum.Completed;
        NextRun = null;
        PreviousState = null;
        // Runs before the save, so changes made by the subclass are persisted with the row.
        OnMarkAsCompleted(context, keepEdit);

        if (!await SaveWithoutChildrenAsync(context, ct))
        {
          return AsyncMethodResult.Problem("Cannot save to database.");
        }

        ObjectChangeEvent.Send(GetType(), Id, State);
        if (context.HistorySession?.WorkItemId == GuidId)
        {
          await HistoryItemMarkCompleted.RecordAsync(context, ct);
        }
        else if (context.HistorySession != null)
          HistoryItemMarkCompleted.Event(context, this, source, userName);
        else
          HistoryItemMarkCompletedManually.Event(context, this, source, userName);
      }
      finally
      {
        if(instanceLock != null) await instanceLock.DisposeAsync();
      }

      return AsyncMethodResult.Ok;
    }

    /// <summary>
    /// Subclass hook for clearing its own data on manual completion. Nothing is saved here; the
    /// caller saves afterwards.
    /// </summary>
    protected virtual void OnMarkAsCompleted(DataContext context, bool keepEdit)
    {
    }

    /// <summary>
    /// Only Loading and Running block an immediate run in this check. The stale-run allowance used
    /// by RequestRunNowAsync is not applied here.
    /// </summary>
    public bool IsPossibleRunNow(DataContext context, out string reason)
    {
      reason = null;

      if (State == WorkItemStateEnum.Loading || State == WorkItemStateEnum.Running)
      {
        reason = @"Is already " + State;
        return false;
      }

      return true;
    }

    /// <summary>
    /// An existing marker, ignoring case, is always refused with a friendly name in the reason.
    /// Otherwise the subclass decides.
    /// </summary>
    public bool IsPossibleSetMarker(DataContext context, string marker, out string reason)
    {
      reason = null;

      if (IsMarked(marker))
      {
        reason = $"This reservation has already been marked with \"{marker.CamelCaseToFriendlyName()}\" tag";
        return false;
      }

      return OnIsPossibleSetMarker(context, marker, out reason);
    }

    /// <summary>
    /// The duplicate-marker refusal is marked persistent, since repeating the request cannot
    /// succeed until the marker is removed.
    /// </summary>
    public Task<PossibilityAnswer> IsPossibleSetMarkerAsync(DataContext context, string marker, CancellationToken ct)
    {
      if (IsMarked(marker))
      {
        var reason = $"This reservation has already been marked with \"{marker.CamelCaseToFriendlyName()}\" tag";
        return Task.FromResult(PossibilityAnswer.Impossible(reason, true));
      }

      return OnIsPossibleSetMarkerAsync(context, marker, ct);
    }

    /// <summary>
    /// Checks the marker first, then the run, and returns the first refusal's reason.
    /// </summary>
    public bool IsPossibleSetMarkerAndRun(DataContext context, string marker, out string reason)
    {
      reason = null;

      if (!IsPossibleSetMarker(context, marker, out reason))
        return false;

      if (!IsPossibleRunNow(context, out reason))
        return false;

      return true;
    }

    /// <summary>
    /// The async form checks the run first; a running item gives a non-persistent refusal because
    /// it may finish soon.
    /// </summary>
    public Task<PossibilityAnswer> IsPossibleSetMarkerAndRunAsync(DataContext context, string marker, CancellationToken ct)
    {
      if (!IsPossibleRunNow(context, out string reason))
        return Task.FromResult(PossibilityAnswer.Impossible(reason, false));

      return IsPossibleSetMarkerAsync(context, marker, ct);
    }

    /// <summary>
    /// Refused only when there is nothing left to complete: not Loading or Running and no NextRun.
    /// </summary>
    public bool IsPossibleMarkAsCompleted(DataContext context, out string reason)
    {
      reason = null;

      if (State != WorkItemStateEnum.Running && State != WorkItemStateEnum.Loading && NextRun == null)
      {
        reason = @"Already completed";
        return false;
      }

      return true;
    }

    /// <summary>
    /// Builds the start-candidate query for one priority. It excludes Disabled items and, when
    /// nextRunAfter is given, keeps items due or created at or after it. It matches items due and
    /// not in progress, or never scheduled and never started, and, when maxWorkTimeMinutes is
    /// positive, items stuck in Loading or Running longer than that. Results are limited to
    /// topCount and ordered by NextRun, then Created.
    /// </summary>
    private static List<BackendParameter> PrepareSearchParametersToStart(JobPriorityEnum priority, DateTime startTime,
      int topCount, DateTime? nextRunAfter, int maxWorkTimeMinutes)
    {
      var now = DateTime.UtcNow;

      var searchParams = new List<BackendParameter>
      {
        new BackendParameter(nameof(State), WorkItemStateEnum.Disabled,
          BackendParameterCompareEnum.NEQ)
      };

      // Normal also matches rows whose QueuePriority column is NULL, since the property reads
      // those as Normal.
      if (priority == JobPriorityEnum.Normal)
        searchParams.Add(new BackendParameter(null, new List<BackendParameter>
        {
          new BackendParameter(nameof(QueuePriority), priority.ToString(),
            BackendParameterCompareEnum.EQ),
          new BackendParameter(nameof(QueuePriority), null, BackendParameterCompareEnum.EQ)
        }, BackendParameterCompareEnum.CombineOR));
      else
        searchParams.Add(new BackendParameter(nameof(QueuePriority), priority.ToString(),
          BackendParameterCompareEnum.EQ));

      // Avoid get created the same time as the last run last time work item
      if (nextRunAfter.HasValue)
      {
        // Skips items whose NextRun or Created is earlier than nextRunAfter, so a repeated search
        // can continue after the last item it handled.
        searchParams.Add(new BackendParameter(null, new List<BackendParameter>
        {
          new BackendParameter(nameof(NextRun), nextRunAfter.Value,
            BackendParameterCompareEnum.GE),
          new BackendParameter(nameof(Created), nextRunAfter.Value,
            BackendParameterCompareEnum.GE)
        }, BackendParameterCompareEnum.CombineOR));
      }

      // The OR group is passed by reference. The stale-run branch added to orCriteria further down
      // belongs to the same group even though the group was added to searchParams before it.
      var orCriteria = new List<BackendParameter>
      {
        // Not Started || Started in the past or never
        new BackendParameter(null, new List<BackendParameter>
          {
            new BackendParameter(nameof(NextRun), startTime, BackendParameterCompareEnum.LE),
            new BackendParameter(nameof(State), WorkItemStateEnum.Loading, BackendParameterCompareEnum.NEQ),
            new BackendParameter(nameof(State), WorkItemStateEnum.Running, BackendParameterCompareEnum.NEQ)
          }
          , BackendParameterCompareEnum.CombineAND),
        // Awaiting start
        new BackendParameter(null, new List<BackendParameter>
          {
            new BackendParameter(nameof(State), WorkItemStateEnum.Unknown, BackendParameterCompareEnum.EQ),
            new BackendParameter(nameof(NextRun), null, BackendParameterCompareEnum.EQ),
            new BackendParameter(nameof(Started), null, BackendParameterCompareEnum.EQ)
          }
          , BackendParameterCompareEnum.CombineAND)
      };

      searchParams.Add(new BackendParameter(null, orCriteria, BackendParameterCompareEnum.CombineOR));

      // With maxWorkTimeMinutes 12, an item Running since 20 minutes ago matches and is picked up
      // for recovery, while one running for 5 minutes does not.
      if (maxWorkTimeMinutes > 0)
      {
        orCriteria.Add(new BackendParameter(null, new List<BackendParameter>
          {
            new BackendParameter(null, new List<BackendParameter>
            {
              new BackendParameter(nameof(State), WorkItemStateEnum.Loading, BackendParameterCompareEnum.EQ),
              new BackendParameter(nameof(State), WorkItemStateEnum.Running, BackendParameterCompareEnum.EQ)
            }, BackendParameterCompareEnum.CombineOR),
            new BackendParameter(nameof(Started), now.AddMinutes(maxWorkTimeMinutes * -1), BackendParameterCompareEnum.LE)
          }
          , BackendParameterCompareEnum.CombineAND));
      }

      // Top limits the number of rows. The two Order parameters give the earliest NextRun first,
      // with ties broken by creation time.
      searchParams.Add(new BackendParameter(null, topCount, BackendParameterCompareEnum.Top));
      searchParams.Add(new BackendParameter(nameof(NextRun), "ASC", BackendParameterCompareEnum.Order));
      // ReSharper disable once StringLiteralTypo
      searchParams.Add(new BackendParameter(nameof(Created), "ASC", BackendParameterCompareEnum.Order));
      return searchParams;
    }

    /// <summary>
    /// Variant filtered by parent-id prefixes instead of priority. It always includes the stale
    /// Loading and Running branches, using MaximumProcessorDaemonWorkerTime, and applies a row
    /// limit only when topCount is given.
    /// </summary>
    private static List<BackendParameter> PrepareSearchParametersToStart(string[] parentIdPrefixes, DateTime startTime,
      int? topCount, DateTime? nextRunAfter)
    {
      var now = DateTime.UtcNow;

      var searchParams = new List<BackendParameter>
      {
        new BackendParameter(nameof(State), WorkItemStateEnum.Disabled,
          BackendParameterCompareEnum.NEQ)
      };

      // Each prefix becomes ParentId LIKE "prefix%", combined with OR. Null or empty prefixes mean
      // no parent filter at all.
      if (parentIdPrefixes is { Length: > 0 })
      {
        var idParams = new List<BackendParameter>();
        foreach (var p in parentIdPrefixes)
        {
          idParams.Add(new BackendParameter(nameof(ParentId), p + "%", BackendParameterCompareEnum.Like));
        }

        searchParams.Add(new BackendParameter(null, idParams,
          BackendParameterCompareEnum.CombineOR));
      }

      if (nextRunAfter.HasValue)
      {
        searchParams.Add(new BackendParameter(null, new List<BackendParameter>
        {
          new BackendParameter(nameof(NextRun), nextRunAfter.Value,
            BackendParameterCompareEnum.GE),
          new BackendParameter(nameof(Created), nextRunAfter.Value,
            BackendParameterCompareEnum.GE)
        }, BackendParameterCompareEnum.CombineOR));
      }

      // Four OR branches: due and idle, never started, Loading for too long, and Running for too
      // long. With a limit of 10 minutes, an item Loading since 15 minutes ago matches.
      searchParams.Add(new BackendParameter(null, new List<BackendParameter>
        {
          // Not Started || Started in the past or never
          new BackendParameter(null, new List<BackendParameter>
            {
              new BackendParameter(nameof(NextRun), startTime, BackendParameterCompareEnum.LE),
              new BackendParameter(nameof(State), WorkItemStateEnum.Loading, BackendParameterCompareEnum.NEQ),
              new BackendParameter(nameof(State), WorkItemStateEnum.Running, BackendParameterCompareEnum.NEQ)
            }
            , BackendParameterCompareEnum.CombineAND),
          // Awaiting start
          new BackendParameter(null, new List<BackendParameter>
            {
              new BackendParameter(nameof(State), WorkItemStateEnum.Unknown, BackendParameterCompareEnum.EQ),
              new BackendParameter(nameof(NextRun), null, BackendParameterCompareEnum.EQ),
              new BackendParameter(nameof(Started), null, BackendParameterCompareEnum.EQ)
            }
            , BackendParameterCompareEnum.CombineAND),
          new BackendParameter(null, new List<BackendParameter>
            {
              new BackendParameter(nameof(State), WorkItemStateEnum.Loading, BackendParameterCompareEnum.EQ),
              new BackendParameter(nameof(Started), now.AddMinutes(DaemonsSettings.MaximumProcessorDaemonWorkerTime * -1),
                BackendParameterCompareEnum.LE)
            }
            , BackendParameterCompareEnum.CombineAND),
          new BackendParameter(null, new List<BackendParameter>
            {
              new BackendParameter(nameof(State), WorkItemStateEnum.Running, BackendParameterCompareEnum.EQ),
              new BackendParameter(nameof(Started), now.AddMinutes(DaemonsSettings.MaximumProcessorDaemonWorkerTime * -1),
                BackendParameterCompareEnum.LE)
            }
            , BackendParameterCompareEnum.CombineAND)
        }
        , BackendParameterCompareEnum.CombineOR));

      if (topCount != null) searchParams.Add(new BackendParameter(null, topCount.Value, BackendParameterCompareEnum.Top));
      searchParams.Add(new BackendParameter(nameof(NextRun), "ASC", BackendParameterCompareEnum.Order));
      // ReSharper disable once StringLiteralTypo
      searchParams.Add(new BackendParameter(nameof(Created), "ASC", BackendParameterCompareEnum.Order));
      return searchParams;
    }

    /// <summary>
    /// Returns full ids of start candidates without loading the objects. The context's cache
    /// settings are switched to uncached search for the query and restored in finally.
    /// </summary>
    public static async Task<string[]> GetStartCandidateFullIdListAsync(DataContext context, Type objectType,
      string[] parentIdPrefixes, DateTime startTime, int topCount, CancellationToken ct, DateTime? nextRunAfter = null)
    {
      var oldCacheUse = context.CacheUse;
      var oldHints = context.BackendHints;

      try
      {
        // Cache reads are bypassed so the state and NextRun values come straight from the
        // database.
        context.CacheUse = CacheUseHint.DataContextCacheDisabled | CacheUseHint.IgnoreCacheRead;
        context.BackendHints = BackendHintEnum.IsSearch;

        var searchParams = PrepareSearchParametersToStart(parentIdPrefixes, startTime, topCount, nextRunAfter);

        // Ids are turned into full ids with the requested type, so the caller gets values such as
        // type plus id in the format of ObjectFabric.MakeFullId.
        return (await ObjectFabric.SearchIdsAsync(objectType, searchParams, context, false, ct)).Select(id => ObjectFabric.MakeFullId(objectType, id)).ToArray();
      }
      finally
      {
        context.CacheUse = oldCacheUse;
        context.BackendHints = oldHints;
      }
    }

    /// <summary>
    /// Postpones runs claimed by this machine whose process is gone. It searches Loading or Running
    /// items whose Processor starts with the machine name and that started at least 2 minutes ago,
    /// then checks the process id recorded in Processor against the local process list. Runs at
    /// most once every 5 minutes per process.
    /// </summary>
    private static async Task ClearAbandonedProcessingsAsync<T>(DataContext context, CancellationToken ct) where T : WorkItem
    {
      var now = DateTime.UtcNow;

      // Throttle shared across every T, since the static field lives in the non-generic base
      // class.
      if (_nextCheckAbandoned > now)
        return;

      var searchParams = new List<BackendParameter>
      {
        new BackendParameter(nameof(Processor),
          Environment.MachineName + "%",BackendParameterCompareEnum.Like),
        new BackendParameter(null, new List<BackendParameter>
        {
          new BackendParameter(nameof(State), WorkItemStateEnum.Loading,BackendParameterCompareEnum.EQ),
          new BackendParameter(nameof(State), WorkItemStateEnum.Running, BackendParameterCompareEnum.EQ)
        }, BackendParameterCompareEnum.CombineOR),
        new BackendParameter(nameof(Started), now.AddMinutes(-2), BackendParameterCompareEnum.LE),
        new BackendParameter(nameof(Processor), Environment.MachineName + "%",
          BackendParameterCompareEnum.Like)
      };

      // Loaded in edit mode so PostponeAsync and SaveAsync can change them.
      var itemsFound = await ObjectFabric.SearchObjectsAsync<T>(searchParams, context, true, ct);
      foreach (var wi in itemsFound)
      {
        // A Processor value that cannot be parsed is skipped rather than treated as abandoned.
        if (!DiagnosticHelper.ParseProcessFullName(wi.Processor, out var name, out string _, out int pid))
          continue; // Cannot compare

        if (!string.Equals(name, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
          continue;

        // Any live process with the recorded id counts as alive, even if the id has been reused by
        // another program.
        if (Process.GetProcesses().Any(p => p.Id == pid))
          continue; // Wait for work item long time or process is runing and all is OK, but from old service start

        // The search only returns Loading or Running items, which is the state PostponeAsync
        // requires to act.
        await wi.PostponeAsync(context,
          new PostponeNeededException("Cleaning of abandoned", "Abandoned processing detected"));
        await wi.SaveAsync(context, false, CancellationToken.None);
      }

      // The next check time is set only after a pass finishes, so an exception during the pass
      // leaves the throttle open and the next search tries again.
      _nextCheckAbandoned = DateTime.UtcNow.AddMinutes(5);
    }

    /// <summary>
    /// Finds items of type T to run at a given priority. It first clears abandoned runs, then
    /// builds one descriptor per item. Hung runs are moved to Exception with NextRun now, or
    /// dropped when that makes them fatal, and paused items are flagged for a forced start.
    /// </summary>
    public static async Task<ToRunDescriptor[]> FindToStartCandidatesAsync<T>(DataContext context,
      JobPriorityEnum priority, DateTime startTime, int topCount, CancellationToken ct, DateTime? nextRunAfter = null) where T : WorkItem
    {
      var oldCacheUse = context.CacheUse;
      var oldHints = context.BackendHints;

      try
      {
        context.CacheUse = CacheUseHint.DataContextCacheDisabled | CacheUseHint.IgnoreCacheRead;
        context.BackendHints = BackendHintEnum.IsSearch;

        await ClearAbandonedProcessingsAsync<T>(context, ct);

        var now = DateTime.UtcNow;

        // Only the two known processor types get a stale-run limit, each with 2 extra minutes of
        // grace; for any other T the stale branch is left out of the query.
        int maxWorkTimeMinutes;
        {
          switch (typeof(T).Name)
          {
            case nameof(SchemeInstance):
              maxWorkTimeMinutes = DaemonsSettings.MaximumProcessorDaemonWorkerTime + 2;
              break;
            case "TaskInstance":
              maxWorkTimeMinutes = DaemonsSettings.MaximumTaskDaemonWorkerTime + 2;
              break;
            default:
              maxWorkTimeMinutes = -1;
              break;
          }
        }

        // maxWorkTimeMinutes of -1 leaves the stale-run branch out, so for other types hung runs
        // are not returned by this query.
        var searchParams = PrepareSearchParametersToStart(priority, startTime, topCount, nextRunAfter, maxWorkTimeMinutes);

        var workItems = await ObjectFabric.SearchObjectsAsync<T>(searchParams, context, true, ct);

        List<ToRunDescriptor> result = [];

        foreach (var wi in workItems)
        {
          // Cancellation stops the loop but still returns the descriptors built so far.
          if (ct.IsCancellationRequested)
          {
            break;
          }

          // Each item gets its own child context with uncached search hints, so the saves for one
          // item do not share cached state with the others.
          var workItemContext = new DataContext(context, false);
          await using var workItemContextDisposable = workItemContext.ConfigureAwait(false);
          workItemContext.CacheUse = CacheUseHint.DataContextCacheDisabled | CacheUseHint.IgnoreCacheRead;
          workItemContext.BackendHints = BackendHintEnum.IsSearch;
          // An item without a stored priority takes the searched priority, and an item without
          // NextRun is treated as due now.
          ToRunDescriptor descriptor = new ToRunDescriptor(wi.ParentId, wi.QueuePriority.GetValueOrDefault(priority), wi.GuidId,
            wi.NextRun ?? now, wi.State, wi.RequiredLicenseType(workItemContext));
          // A hung run is one in Loading or Running, started longer ago than
          // MaximumProcessorDaemonWorkerTime, with no NextRun. A null Started makes the comparison
          // false, so such items are not treated as hung.
          if ((wi.State == WorkItemStateEnum.Loading || wi.State == WorkItemStateEnum.Running) &&
              wi.Started < DateTime.UtcNow.AddMinutes(-1 * DaemonsSettings.MaximumProcessorDaemonWorkerTime) &&
              wi.NextRun == null)
          {
            // An item still held in a processing queue is skipped completely and gets no
            // descriptor.
            if (await wi.IsLockedInQueueAsync(workItemContext, ct))
            {
              continue;
            }

            var historyItem = HistoryItemRestoreProcessing.Event(workItemContext,
              "Search for candidates to run", wi);
            // SetErrorAsync only registers the hang with ErrorShield; past the shield's limit it
            // turns the item fatal.
            await wi.SetErrorAsync(workItemContext, historyItem);
            // The descriptor is updated to match the saved state, so the caller sees Exception and
            // a NextRun of now.
            if (wi.State != WorkItemStateEnum.FatalError)
            {
              wi.State = WorkItemStateEnum.Exception;
              wi.LastError = historyItem.ToString(workItemContext);
              var nextRun = DateTime.UtcNow;
              wi.NextRun = nextRun;
              await wi.SaveWithoutChildrenAsync(workItemContext, ct);
              Serilog.Log.ForContext<WorkItem>().Debug("Restore processing completed with state {State}", wi.State);

              descriptor.NextRun = nextRun;
              descriptor.State = wi.State;
            }
            else
              descriptor = null;
          }

          // Be sure that paused items will push the processor to make a new run
          if (wi.State == WorkItemStateEnum.Paused && !wi.ForcedStartPending)
          {
            // Paused items picked by the search are flagged for a forced start and saved, so the
            // processor starts a new run for them.
            wi.ForcedStartPending = true;
            await wi.SaveWithoutChildrenAsync(workItemContext, ct);
            Serilog.Log.ForContext<WorkItem>().Debug("Request forced start for paused instance");
          }

          // A null descriptor means the item became fatal during recovery and is left out of the
          // result.
          if (descriptor != null)
            result.Add(descriptor);
        }

        return result.ToArray();
      }
      finally
      {
        context.CacheUse = oldCacheUse;
        context.BackendHints = oldHints;
      }
    }

    /// <summary>
    /// Same candidate search and repair steps, filtered by parent-id prefixes. Items with no stored
    /// priority are reported as Normal here rather than as a searched priority.
    /// </summary>
    public static async Task<ToRunDescriptor[]> FindToStartCandidatesAsync<T>(DataContext context,
      string[] parentIdPrefixes, DateTime startTime, int? topCount, CancellationToken ct, DateTime? nextRunAfter = null) where T : WorkItem
    {
      var oldCacheUse = context.CacheUse;
      var oldHints = context.BackendHints;

      try
      {
        context.CacheUse = CacheUseHint.DataContextCacheDisabled | CacheUseHint.IgnoreCacheRead;
        context.BackendHints = BackendHintEnum.IsSearch;

        await ClearAbandonedProcessingsAsync<T>(context, ct);

        var now = DateTime.UtcNow;

        // This query always includes the stale Loading and Running branches, so hung items of any
        // type can be found and repaired.
        var searchParams = PrepareSearchParametersToStart(parentIdPrefixes, startTime, topCount, nextRunAfter);

        var workItems = await ObjectFabric.SearchObjectsAsync<T>(searchParams, context, true, ct);

        List<ToRunDescriptor> result = [];

        foreach (var wi in workItems)
        {
          if (ct.IsCancellationRequested)
          {
            break;
          }

          var workItemContext = new DataContext(context, false);
          await using var workItemContextDisposable = workItemContext.ConfigureAwait(false);
          workItemContext.CacheUse = CacheUseHint.DataContextCacheDisabled | CacheUseHint.IgnoreCacheRead;
          workItemContext.BackendHints = BackendHintEnum.IsSearch;

          // The descriptor is built before any repair. The recovery branch below corrects its
          // NextRun and State, or drops it.
          var descriptor = new ToRunDescriptor(wi.ParentId, wi.QueuePriority.GetValueOrDefault(JobPriorityEnum.Normal),
            wi.GuidId, wi.NextRun ?? now, wi.State, wi.RequiredLicenseType(workItemContext));

          // Same hang rule as the priority-based search: too old, still in progress and with no
          // NextRun.
          bool isHanging = (wi.State == WorkItemStateEnum.Loading || wi.State == WorkItemStateEnum.Running) &&
                           wi.Started < DateTime.UtcNow.AddMinutes(-1 * DaemonsSettings.MaximumProcessorDaemonWorkerTime) &&
                           wi.NextRun == null;
          if (isHanging)
          {
            if (await wi.IsLockedInQueueAsync(workItemContext, ct))
            {
              continue;
            }

            var restoreEvent = HistoryItemRestoreProcessing.Event(workItemContext,
              "Search for candidates to run", wi);
            // Past the ErrorShield limit this makes the item fatal, and it is then left out of the
            // candidates.
            await wi.SetErrorAsync(workItemContext, restoreEvent);
            if (wi.State == WorkItemStateEnum.FatalError)
            {
              descriptor = null;
            }
            else
            {
              wi.State = WorkItemStateEnum.Exception;
              wi.LastError = restoreEvent.ToString(workItemContext);
              var restartTime = DateTime.UtcNow;
              wi.NextRun = restartTime;
              await wi.SaveWithoutChildrenAsync(workItemContext, ct);
              Serilog.Log.ForContext<WorkItem>().Debug("Restore processing completed with state {State}", wi.State);

              descriptor.NextRun = restartTime;
              descriptor.State = wi.State;
            }
          }

          // Be sure that paused items will push the processor to make a new run
          if (wi.State == WorkItemStateEnum.Paused && !wi.ForcedStartPending)
          {
            wi.ForcedStartPending = true;
            await wi.SaveWithoutChildrenAsync(workItemContext, ct);
            Serilog.Log.ForContext<WorkItem>().Debug("Request forced start for paused instance");
          }

          if (descriptor != null)
            result.Add(descriptor);
        }

        return result.ToArray();
      }
      finally
      {
        context.CacheUse = oldCacheUse;
        context.BackendHints = oldHints;
      }
    }

    /// <summary>
    /// Default: no queue holds the item. Subclasses report true to keep the candidate search from
    /// treating a queued run as hung.
    /// </summary>
    public virtual Task<bool> IsLockedInQueueAsync(DataContext context, CancellationToken ct)
    {
      return Task.FromResult(false);
    }

    /// <summary>
    /// Writes a tag row in a fresh DataContext and saves it at once, independent of any context or
    /// save of the work item itself.
    /// </summary>
    public void SetTag(string tagName, string author)
    {
      using var context = new DataContext();
      var log = new WorkItemTag(GuidId, tagName, true, author);
      log.Save(context, false);
    }

    /// <summary>
    /// Clearing writes a new row with the flag false instead of deleting the earlier one.
    /// </summary>
    public void ClearTag(string tagName, string author)
    {
      using var context = new DataContext();
      var log = new WorkItemTag(GuidId, tagName, false, author);
      log.Save(context, false);
    }

    /// <summary>
    /// Reads the most recent tag row for this item and name in a fresh context.
    /// </summary>
    public WorkItemTag GetLastTag(string tagName)
    {
      using var context = new DataContext();
      return WorkItemTag.GetLastTag(context, GuidId, tagName);
    }

    #endregion

    /// <summary>
    /// Per-item storage. FinishAsync, CompleteAsync and PauseAsync store the run's previous data in
    /// it, and full saves persist it.
    /// </summary>
    public WorkItemMemory Memory { get; set; }

    /// <summary>
    /// Обеспечивает изменение отобралежения основного объекта и (при необходимости) объектов WorkItemData на состояние WorkItem.
    /// </summary>
    public void RaiseProcessingEvent(DataContext context, PersistentObjectEventTypeEnum eventType, object arg, string description = null)
    {
      // Union removes duplicates, so an object that is both in the context and among the
      // dependents is notified once.
      var list = context.GetObjects<IPersistentObject>().Union(GetWorkItemDataObjects(context));
      foreach (var persistentObject in list)
      {
        persistentObject.OnProcessingEvent(this, context, eventType, arg, description);
      }
    }

    /// <summary>
    /// Remembers the current state in PreviousState and switches to Disabled, which every candidate
    /// search excludes. Returns false without saving when already disabled.
    /// </summary>
    protected async Task<bool> DisableProcessingAsync(DataContext context, CancellationToken ct)
    {
      if (State == WorkItemStateEnum.Disabled)
        return false;
      PreviousState = State;
      State = WorkItemStateEnum.Disabled;
      return await SaveWithoutChildrenAsync(context, ct);
    }

    /// <summary>
    /// Restores the state saved by DisableProcessingAsync and returns how overdue the item is. With
    /// NextRun 10:00 and the current time 10:05 the result is 5 minutes; a future NextRun gives a
    /// negative value. A failed save returns zero.
    /// </summary>
    protected async Task<TimeSpan> EnableProcessingAsync(DataContext context, CancellationToken ct)
    {
      if (State != WorkItemStateEnum.Disabled)
        return TimeSpan.Zero;

      // Without a stored previous state, the state falls back to the enum's default value.
      State = PreviousState.GetValueOrDefault();
      var delay = TimeSpan.Zero;
      if (NextRun != null)
        delay = DateTime.UtcNow.Subtract(NextRun.Value);
      PreviousState = null;
      return await SaveWithoutChildrenAsync(context, ct) ? delay : TimeSpan.Zero;
    }

    /// <summary>
    /// Default first start is the creation time. Subclasses may compute another time.
    /// </summary>
    public virtual DateTime GetFirstStartTimeUtc(DataContext context)
    {
      return Created;
    }

    /// <summary>
    /// Answer to whether an action is allowed, with a reason when it is not.
    /// </summary>
    public struct PossibilityAnswer
    {
      public bool IsPossible;
      public string Reason;
      /// <summary>
      /// True when the refusal will not change by retrying soon, as with a marker that is already
      /// set. False when it may clear later, as with a run in progress.
      /// </summary>
      public bool PersistentAnswer;

      public static PossibilityAnswer Possible()
      {
        return new PossibilityAnswer { IsPossible = true, Reason = null, PersistentAnswer = false };
      }

      public static PossibilityAnswer Impossible(string reason, bool persistent)
      {
        return new PossibilityAnswer { IsPossible = false, Reason = reason, PersistentAnswer = persistent };
      }
    }
  }
}
