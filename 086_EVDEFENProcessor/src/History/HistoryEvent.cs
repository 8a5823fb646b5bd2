using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;
using JetBrains.Annotations;

namespace EVDEFEN.Processor.History
{
#pragma warning restore CA1506 // ReSharper disable ExcessiveIndentation

  /// <summary>
  /// Represents an individual history event - the fundamental unit of workflow execution tracking and audit logging.
  /// Each event captures a specific operation, action, or decision point within a process execution,
  /// including scheme steps, tasks, agent commands, and error conditions.
  /// </summary>
  /// <remarks>
  /// <para>
  /// <b>What is a History Event?</b><br/>
  /// A history event is a record that documents a single discrete action or occurrence within a process execution.
  /// These events form the audit trail of workflow behavior, providing visibility into what happened, when it happened,
  /// and what data was involved.
  /// </para>
  /// <para>
  /// <b>Event Hierarchy and Structure:</b><br/>
  /// History events exist within a hierarchical logging structure:
  /// (1) <b>History Session</b> - container grouping the events,
  /// (2) <b>History Event</b> - Individual tracked actions (scheme steps, tasks, agent commands, errors).
  /// Each event has a unique Index combined with SessionStartDate forming its key.
  /// </para>
  /// <para>
  /// <b>Event Number:</b><br/>
  /// The EventNumber property identifies the specific operation or action this event documents.
  /// Each number maps to a concrete implementation of HistoryItemBase, which defines the event's behavior,
  /// display logic, and data structure. Unknown numbers map to <see cref="HistoryItemUnknown"/>.
  /// </para>
  /// <para>
  /// <b>Event Classification:</b><br/>
  /// The EventClass property describes the semantic purpose of the event.
  /// See <see cref="WorkHistoryItemClassEnum"/> for available classifications.
  /// </para>
  /// <para>
  /// <b>Event Data:</b><br/>
  /// Each event type may include data that provides additional context about the event.
  /// This data is loaded lazily when the event is accessed. Not all events include data.
  /// </para>
  /// <para>
  /// <b>Display:</b><br/>
  /// Events provide methods to generate human-readable display text: <see cref="GetTitle"/> and <see cref="GetDetails"/>
  /// for standard text, and <see cref="GetHtmlTitle"/> and <see cref="GetHtmlDetails"/> for HTML-formatted content.
  /// The presentation logic is implemented in the corresponding <see cref="HistoryItemBase"/> subclass.
  /// </para>
  /// <para>
  /// <b>Special Indicators:</b><br/>
  /// Events can be flagged with special indicators (via <see cref="SpecialIndicator"/> property) that designate
  /// important occurrences - such as ticket issuance, void operations, new ticket detection,
  /// HTTP calls, or Host recovery attempts.
  /// The indicator is computed from the event by the corresponding HistoryItemBase subclass.
  /// </para>
  /// <para>
  /// <b>GDS Session Context:</b><br/>
  /// Events track GDS session information including session ID and call counters.
  /// </para>
  /// <para>
  /// <b>Task and Entity Association:</b><br/>
  /// Events associate with the entity (EntityId) and context (ContextId) that triggered the operation.
  /// </para>
  /// <para>
  /// <b>Personal Data Cleanup:</b><br/>
  /// Events delegate personal data cleanup to the corresponding HistoryItemBase subclass.
  /// </para>
  /// </remarks>
  [DataContract]
  [DbBackendTable("HistoryEvent")]
  [DbIndexEx("_data_json_error", SqlDialectEnum.PostgreSql, [ "((data ->> 'Error'::text)) gin_trgm_ops" ], method: "gin")]
  public sealed class HistoryEvent : PersistentObject, IHistoryEvent
  {
    #region  backend mapping 
    /// <summary>
    /// Selects only on the Id column; SessionStartDate, although part of the key, is not used in
    /// the match.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
      return [
        new("Id", Index, BackendParameterCompareEnum.EQ)
      ];
    }

    /// <summary>
    /// Key column 0 and the partition column. Together with HistorySessionIndex it forms the
    /// "_startdate_id" foreign key to HistorySession, so it must equal the owning session's
    /// StartDate or the insert fails. Deletes and updates of the session cascade to its events.
    /// </summary>
    [DbBackendColumn("SessionStartDate", IsKey = true, 
      Order = 0, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, IsNullable = false)]
    [DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.Month)] // defaults partition to 1 month
    [DbIndex("_fk", 1)]
    [DbForeignKey("_startdate_id", typeof(HistorySession), nameof(HistorySession.StartDate), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
    public DateOnly SessionStartDate { get; set; }

    /// <summary>
    /// The value comes from the database on insert. Lookups by id use this column alone, through
    /// Id, Get and GetAsync.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
    [DbIndex("_id", 1)]
    public long Index { get; set; }

    /// <summary>
    /// 0 when the event was created without a session. GetHistorySession treats 0 as "no session".
    /// </summary>
    [DataMember]
    [DbBackendColumn("HistorySession", Order = 2, AggregateToParentProperty = nameof(HistorySession.Id))]
    [DbIndex("_historysession", 1), DbIndex("_eventnumber_historysession", 2), DbIndex("_fk", 2)]
    [DbForeignKey("_startdate_id", typeof(HistorySession), nameof(HistorySession.Index), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
    public long HistorySessionIndex { get; set; }

    public string HistorySessionId => HistorySession.MakeId(HistorySessionIndex, SessionStartDate);

    [DataMember]
    [DbBackendColumn("EventNumber", Order = 3)]
    [DbIndex("_eventnumber_historysession", 1)]
    public int EventNumber { get; set; }

    /// <summary>
    /// Stored as a byte, so every WorkHistoryItemClassEnum value written here must fit in 0..255.
    /// </summary>
    [DataMember]
    [DbBackendColumn("EventClass", ConvertTo = typeof(byte), Order = 4)]
    [DbIndex("_eventclass", 1)]
    public WorkHistoryItemClassEnum EventClass { get; set; }

    /// <summary>
    /// The constructor sets this from DateTime.UtcNow, and the column treats unspecified kinds as
    /// UTC. Any value assigned elsewhere should therefore already be UTC.
    /// </summary>
    [DataMember]
    [DbBackendColumn("EventTime", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 5)]
    [DbIndex("_eventtime", 1)]
    public DateTime EventTimeUtc { get; set; }

    [DataMember]
    [DbBackendColumn("GdsSessionId", IsNullable = true, Order = 10)]
    [DbIndex("_gdssessionid", 1)]
    public string? GdsSessionId { get; set; }

    /// <summary>
    /// Together with the end counter, this marks the span of GDS calls covered by this event. Both
    /// stay null when there was no GDS session or its call number was 0.
    /// </summary>
    [DataMember]
    [DbBackendColumn("GdsCallStart", IsNullable = true, Order = 11)]
    public int? GdsSessionCallCounterStart { get; set; }

    [DataMember]
    [DbBackendColumn("GdsCallEnd", IsNullable = true, Order = 12)]
    public int? GdsSessionCallCounterEnd { get; set; }

    [DataMember]
    [DbBackendColumn("EntityId", Order = 15)]
    public Guid EntityId { get; set; }

    /// <summary>
    /// The column is limited to 250 characters.
    /// </summary>
    [DataMember]
    [DbBackendColumn("ContextId", MaxLength = 250, Order = 15)]
    public string? ContextId { get; set; }

    public bool IsDataLoaded { get; private set; }
    private object? _data;
    [DbBackendColumn("Data", IsNullable = true, LazyLoadImplemented = true, Order = 20)]
    public object? Data
    {
      get
      {
        // IsDataLoaded is set only after the fill returns, so a failed load is retried on the next
        // read rather than leaving Data empty for good.
        if (!IsDataLoaded)
        {
          ObjectFabric.FillLazyLoadProperty(this, nameof(Data));
          IsDataLoaded = true;
        }

        return _data;
      }
      // Assigning Data, even null, counts as loaded and prevents a later backend read. Events
      // created through the constructor therefore never lazy-load.
      set { _data = value; IsDataLoaded = true; }
    }
    #endregion

    public HistoryEvent(bool editMode) : base(editMode) {}

    public HistoryEvent(HistorySession? historySession, int eventNumber, WorkHistoryItemClassEnum eventClass,
      WebLogBase.IExternalSessionDescriptor? gdsSession,
      Guid entityId, string? contextId, object? data) : base(editMode: true)
    {
      // Caching the session here lets GetHistorySession return it without a lookup, even before
      // the session has an index.
      _historySession = historySession;
      HistorySessionIndex = historySession?.Index ?? 0;
      // Without a session, today's UTC date is used, so the key still has a partition date.
      SessionStartDate = historySession?.StartDate ?? DateOnly.FromDateTime(DateTime.UtcNow);
      EventNumber = eventNumber;
      EventClass = eventClass;
      EventTimeUtc = DateTime.UtcNow;

      GdsSessionId = gdsSession?.SessionId;
      // A null gdsSession makes this comparison false, so both counters stay null. A call number
      // of 0 has the same effect.
      if (gdsSession?.CallNumber > 0)
      {
        // The previous counter must be read before the session is updated below, otherwise start
        // would equal end. For example, a session last at 4 and a current CallNumber of 7 give
        // start 4 and end 7, and the next event then starts at 7.
        GdsSessionCallCounterStart = historySession?.GetLastGdsSessionCallCounter(gdsSession);
        GdsSessionCallCounterEnd = gdsSession.CallNumber;
        historySession?.SetLastGdsSessionCallCounter(gdsSession);
      }

      EntityId = entityId;
      ContextId = contextId;
      Data = data;
      // New events are saved as inserts, never as updates.
      SaveHint = PersistentObjectSaveHint.InsertNewObject;
    }

    /// <summary>
    /// long.Parse throws on any non-numeric id string.
    /// </summary>
    public override string Id { get => Index.ToString(); protected set => Index = long.Parse(value); }

    #region HistoryItems - historyEvent <=> historyItem 
    /// <summary>
    /// Synchronizes creation of <see cref="AllHistoryItemsDictionary"/>
    /// </summary>
    private static readonly object HistoryItemsLock = new();

    /// <summary>
    /// A new array is built on every access.
    /// </summary>
    public static HistoryItemBase[] AllHistoryItems => AllHistoryItemsDictionary.Values.ToArray();

    /// <summary>
    /// volatile so the double-checked read in AllHistoryItemsDictionary sees a fully built
    /// dictionary published by another thread.
    /// </summary>
    private static volatile System.Collections.ObjectModel.ReadOnlyDictionary<int, HistoryItemBase>? _historyItems;

    /// <summary>
    /// Returns a dictionary of all instances of HistoryItem classes used in the system.
    /// Effectively, it is a CacheDictionary responsible for providing HistoryItem classes from its EventNumber.
    /// </summary>
    private static System.Collections.ObjectModel.ReadOnlyDictionary<int, HistoryItemBase> AllHistoryItemsDictionary
    {
      get
      {
        if (_historyItems != null) return _historyItems;
        lock (HistoryItemsLock)
        {
          if (_historyItems != null) return _historyItems;

          // Built in a local and published only at the end, so other threads never see a partial
          // map.
          var localHistoryItemsDictionary = new Dictionary<int, HistoryItemBase>();
          // HistoryItemUnknown is excluded because it has no fixed number; HistoryItem creates one
          // per call for unmapped numbers.
          foreach (HistoryItemBase historyItemType in ReflectionFinder.CollectAllSubclassTypes(["EVDEFEN.", "VCard", "IPC."], typeof(HistoryItemBase), [typeof(HistoryItemUnknown)]))
          {
            try
            {
              // Add throws ArgumentException when two items share a Number.
              localHistoryItemsDictionary.Add(
                historyItemType.Number,
                historyItemType);
            }
            catch (ArgumentException ex)
            {
              Serilog.Log.ForContext<HistoryEvent>().Fatal(ex, 
                "Duplicated number {Number} in {TypeName}  ({AssemblyLocation}).\nIt is already used for {TypeName1} ({AssemblyLocation1})", 
                historyItemType.Number, 
                historyItemType.GetType().FullName, historyItemType.GetType().Assembly.Location, 
                localHistoryItemsDictionary[historyItemType.Number].GetType().FullName, 
                localHistoryItemsDictionary[historyItemType.Number].GetType().Assembly.Location);

              // Same number with different Type objects. The extra log lines help tell a second
              // loaded copy of one class apart from a real clash.
              if (historyItemType.GetType() != localHistoryItemsDictionary[historyItemType.Number].GetType())
              {
                var type1 = historyItemType.GetType();
                var type2 = localHistoryItemsDictionary[historyItemType.Number].GetType();
                Serilog.Log.ForContext<HistoryEvent>().Fatal(
                  "Different types:\n{TypeName1}\n{TypeName2}\nAssemblies:\n" +
                  "{AssemblyName1}\n{AssemblyName2}\nLocations:\n{AssemblyLocation1}\n{AssemblyLocation2}\n" +
                  "Hashes:\n{Hash1}\n{Hash2}",
                  type1.FullName, type2.FullName,
                  type1.Assembly.FullName, type2.Assembly.FullName,
                  type1.Assembly.Location, type2.Assembly.Location,
                  type1.GetHashCode(), type2.GetHashCode());
              }
              // Only a different full name is rethrown. A same-named type found twice keeps the
              // first instance and the scan goes on. A rethrow leaves _historyItems null, so every
              // later access rescans and fails again.
              if (historyItemType.GetType().FullName != localHistoryItemsDictionary[historyItemType.Number].GetType().FullName) throw;
            }
          }

          _historyItems = new System.Collections.ObjectModel.ReadOnlyDictionary<int, HistoryItemBase>(localHistoryItemsDictionary);
        }

        return _historyItems;
      }
    }

    /// <summary>
    /// Gets the HistoryItemBase class instance for this HistoryEvent's event class.
    /// Returns <see cref="HistoryItemUnknown"/> if the event number is not found in the dictionary.
    /// </summary>
    /// <returns>
    /// Instance of this HistoryEvent's HistoryItemBase class.
    /// </returns>
    public HistoryItemBase HistoryItem =>
      AllHistoryItemsDictionary.ContainsKey(EventNumber)
        ? AllHistoryItemsDictionary[EventNumber]
        : new HistoryItemUnknown(EventNumber, EventClass, SpecialIndicatorEnum.None);
    #endregion
    
    #region implementation - reading data using HistoryItem classes

    private string? _title;
    private string? _titleErrorDetails;
    private string? _details;
    /// <summary>
    /// Retrieves the title string for the HistoryEvent from HistoryEvent.HistoryItem class.
    /// </summary>
    public string GetTitle(DataContext? context)
    {
      // Only successful results are cached, and a null result is cached as empty. After a failure
      // the item is asked again on the next call.
      try { return _title ??= HistoryItem.ShowTitle(context, this) ?? string.Empty; }
      catch (Exception exception)
      {
        Serilog.Log.ForContext<HistoryEvent>().Fatal(exception, "GetTitle. Error reading history record data. HistoryEvent Index:{HistoryEventIndex}", Index);
        // This is kept so GetDetails and GetHtmlDetails can prefix the title error. It only shows
        // if the title was requested before the details.
        _titleErrorDetails = exception.FullMessage();
        return "Error reading history record data. Please report the problem to the developers.";
      }
    }


    /// <summary>
    /// Retrieves the details string for the HistoryEvent from HistoryEvent.HistoryItem class.
    /// </summary>
    public string GetDetails(DataContext? context)
    {
      string? currentDetails;
      try
      {
        // As with the title, only success is cached; the error text below is rebuilt on each
        // failing call.
        currentDetails = _details ?? (_details = HistoryItem.ShowDetails(context, this) ?? string.Empty);
      }
      catch (Exception exception)
      {
        Serilog.Log.ForContext<HistoryEvent>().Fatal(exception, "GetDetails. Error reading history record data. HistoryEvent Index:{HistoryEventIndex}", Index);
        
        // Reading Data here can trigger the lazy load from the backend.
        currentDetails = $"Error reading history record data.\n" +
                         $"Please report the problem to the developers.\n\n" +
                         $"{exception.FullMessage()}\n\nVersion: {DiagnosticHelper.GetMyVersion()}\n\nData: {Data}";
      }

      // The prefix is added on every call and never stored in _details.
      if (_titleErrorDetails != null) currentDetails = "Title error: " + _titleErrorDetails + "\n\n" + currentDetails;
      return currentDetails;
    }

    /// <summary>
    /// Retrieves the title and details strings for the HistoryEvent.HistoryItem class in a LogViewer-like format
    /// </summary>
    /// <param name="context"></param>
    public string GetTitleAndDetails(DataContext? context)
    {
      // Title is fetched first so any title error is already recorded when the details are built.
      return GetTitle(context) + Environment.NewLine + GetDetails(context);
    }

    #region Html Methods

    private string? _htmlTitle;
    private string? _htmlDetails;

    /// <summary>
    /// Retrieves the html title string for the HistoryEvent HistoryItem class.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public string GetHtmlTitle(DataContext? context)
    {
      try
      {
        return _htmlTitle ??= HistoryItem.ShowHtmlTitle(context, this) ?? string.Empty;
      }
      catch (Exception ex)
      {
        Serilog.Log.ForContext<HistoryEvent>().Fatal(
          ex, "GetHtmlTitle. Error reading history record data. HistoryEvent Index:{HistoryEventIndex}",
          Index);

        // This shares the field with GetTitle, so a plain or HTML title failure shows up in both
        // detail methods, and the last one wins.
        _titleErrorDetails = ex.FullMessage();
        return "Error reading history record data. Please report the problem to the developers.";
      }
    }

    /// <summary>
    /// Retrieves the html details string for the HistoryEvent HistoryItem class.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public string GetHtmlDetails(DataContext? context)
    {
      string? currentDetails;
      try
      {
        currentDetails = _htmlDetails ?? (_htmlDetails = HistoryItem.ShowHtmlDetails(context, this) ?? string.Empty);
      }
      catch (Exception exception)
      {
        Serilog.Log.ForContext<HistoryEvent>().Fatal(exception, "GetHtmlDetails. Error reading history record data. HistoryEvent Index:{HistoryEventIndex}", Index);
        // The failure text is returned at once, so unlike GetDetails no title error is prefixed
        // here, and only Message is included.
        return $"Error reading history record data.\n" +
                $"Please report the problem to the developers.\n\n" +
                $"{exception.Message}\n\nVersion: {DiagnosticHelper.GetMyVersion()}\n\nData: {Data}";
      }

      // The title error is plain text, so it is converted to HTML before being joined to HTML
      // details.
      if (_titleErrorDetails != null) currentDetails = "Title error: " +
        EVDEFEN.Mail.System.SystemEmail.PreformattedToHtml(_titleErrorDetails) + "<br/><br/>" + currentDetails;
      return currentDetails;
    }

    #endregion

    private string? _preformattedComments;

    public string GetPreformattedComments(DataContext? context)
    {
      // There is no error handling here; exceptions from the item reach the caller, and nothing is
      // cached on failure.
      return _preformattedComments ?? (_preformattedComments = HistoryItem.ShowPreformattedComments(context, this) ?? string.Empty);
    }

    private ShortError? _shortError;
    /// <summary>
    /// Retrieves the short error string for the HistoryEvent
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public ShortError GetShortError(DataContext? context)
    {
      if (_shortError == null)
      {
        var data = HistoryItem.GetShortError(context, this);

        // Null or whitespace results become ShortError.Empty. The non-empty result is stamped with
        // the event time, not the time of the call.
        _shortError = string.IsNullOrWhiteSpace(data) 
          ? ShortError.Empty 
          : new ShortError(EventTimeUtc, data);
      }

      return _shortError;
    }

    private string? _errorSignature;
    public string GetErrorSignature()
    {
      // A null signature is not cached, so the item is asked again on the next call.
      return _errorSignature ?? (_errorSignature = HistoryItem.GetErrorSignature(this));
    }
    #endregion

    public string ToString(DataContext context)
    {
      return GetTitleAndDetails(context);
    }

    private IHistorySession? _historySession;

    public IHistorySession? GetHistorySession(DataContext? context)
    {
      // Lookup is by session index alone. A null result is not cached, so later calls retry.
      if (_historySession == null && HistorySessionIndex > 0)
        _historySession = ObjectFabric.GetObject<HistorySession>(HistorySessionIndex.ToString(), context, false);

      return _historySession;
    }

    /// <summary>
    /// Recomputed by the history item on every access, including each Is/Has flag property below.
    /// </summary>
    [UsedImplicitly]
    public SpecialIndicatorEnum SpecialIndicator => HistoryItem.GetSpecialIndicator(this);

    /// <summary>
    /// True only when every bit of SendEmail is set; the same test applies to the properties below.
    /// </summary>
    [UsedImplicitly]
    public bool IsSendEmail => (SpecialIndicator & SpecialIndicatorEnum.SendEmail) == SpecialIndicatorEnum.SendEmail;

    public bool IsCostReduce => (SpecialIndicator & SpecialIndicatorEnum.CostReduce) == SpecialIndicatorEnum.CostReduce;

    public bool IsVoid => (SpecialIndicator & SpecialIndicatorEnum.TicketVoid) == SpecialIndicatorEnum.TicketVoid;

    public bool IsIssueTicket => (SpecialIndicator & SpecialIndicatorEnum.IssuedTicket) == SpecialIndicatorEnum.IssuedTicket;

    public bool IsNewTicketDetected => (SpecialIndicator & SpecialIndicatorEnum.NewTicketDetected) == SpecialIndicatorEnum.NewTicketDetected;

    public bool HasHxRecovery => SpecialIndicator.HasFlag(SpecialIndicatorEnum.HasHxRecovery);

    public bool HasHttpCall => SpecialIndicator.HasFlag(SpecialIndicatorEnum.HasHttpCall);

    public string ToHtmlString(DataContext context)
    {
      return GetTitle(context) + "<br/>" + GetHtmlDetails(context);
    }

    /// <summary>
    /// Replaces personal data and sensitive information saved by the HistoryEvent HistoryItem class.
    /// </summary>
    /// <returns></returns>
    [UsedImplicitly]
    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, 
      CancellationToken ct)
    {
      return HistoryItem.CleanupPersonalDataAsync(context, this, destroyed, ct);
    }

    private Scheme? _scheme;
    public Scheme? GetScheme(DataContext context)
    {
      // Only a non-null scheme is cached.
      if (_scheme != null) return _scheme;
      var session = GetHistorySession(context);
      // Sessions that are not HistorySession yield no scheme.
      _scheme = (session as HistorySession)?.GetScheme(context);
      
      return _scheme;
    }

    public static HistoryEvent? Get(DataContext? context, long historyEventId)
    {
      return ObjectFabric.GetObject<HistoryEvent>(historyEventId.ToString(), context, false);
    }

    public static async Task<HistoryEvent?> GetAsync(DataContext? context, long historyEventId, 
      CancellationToken ct)
    {
      return await ObjectFabric.GetObjectAsync<HistoryEvent>(historyEventId.ToString(), context, false, ct);
    }

    /// <summary>
    /// The event data as <typeparamref name="TData"/>; see <see cref="HistoryItemBase.GetData{TData}"/>.
    /// </summary>
    public TData GetData<TData>() where TData : class => HistoryItemBase.GetData<TData>(this);
  }
#pragma warning restore CA1506 // ReSharper restore ExcessiveIndentation
}
