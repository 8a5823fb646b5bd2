/*
 * Stores one NDC order record per GDS order and guards work on it with a named mutex. The record
 * is keyed by a text id built from the order id, the creation date, the GDS and, for Eltatra-type
 * GDS values, the office PCC. GetOrCreateAsync encodes the key and tries GetLockedDocAsync to load
 * an existing row under the lock; otherwise it builds a new object that keeps its own lock. The
 * held lock lives in _docLock and is released after a save when _unlockAfterSave is set, or in
 * DisposeAsync. GetBookingAndUpdateIfNeed reads the linked booking, may request a profit check on
 * a finished optimization scheme instance, and saves this record, while EncodeId and DecodeId
 * convert between the key text and the key properties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.DataFabric.Gds
{
  /// <summary>
  /// On PostgreSQL, the table gets a GIN index with gin_trgm_ops on schemeprocessedmarks, which
  /// supports trigram text matching on that column, in addition to the per-property pnr_1 and pnr_2
  /// indexes.
  /// </summary>
  [DataContract]
  [DbBackendTable("GdsNdcOrdersInfo")]
  [DbIndexEx("_scheme_processed_marks", SqlDialectEnum.PostgreSql, new[] { "schemeprocessedmarks gin_trgm_ops" }, "gin")]
  public class GdsNdcOrderInfo : GdsPersistentObject, IAsyncDisposable
  {
    private static ILogger _logger = Log.ForContext<GdsNdcOrderInfo>();
    // Checked with All and Any against a booking's SyncState. When the booking is in one of these
    // states, its LastSyncError is copied into UpdateError and a warning is logged.
    private static readonly SyncStateEnum[] _notRepeatStates = [SyncStateEnum.CriticalError, SyncStateEnum.OnSynchronization];
    // Backing field for the lazily loaded SchemeProcessedMarks. It is meaningful only once
    // IsSchemeProcessedMarksLoaded is true.
    private string _schemeProcessedMarks;

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="GdsNdcOrderInfo"/>.
    /// </summary>
    /// <param name="editMode">Создается для редактирования</param>
    internal GdsNdcOrderInfo(bool editMode)
      : base(editMode)
    {
    }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="GdsNdcOrderInfo"/> с указанным идентификатором доступа.
    /// </summary>
    /// <param name="editMode">Создается для редактирования</param>
    /// <param name="id">Идентификатор доступа</param>
    internal GdsNdcOrderInfo(bool editMode, string id)
      : base(editMode)
    {
      // A null id leaves all key properties at their defaults, and only Loaded is set below.
      if (id != null)
      {
        // DecodeId returns a null order id only for blank input, so a non-null blank id such as "
        // " reaches the ArgumentException below. Malformed text throws from DecodeId itself.
        DecodeId(id, out string orderid, out var orderdate, out var gdstype, out var office);
        Gds = gdstype;
        OrderId = orderid ?? throw new ArgumentException("Wrong id: OrderId is null", nameof(id));
        OrderCreationDate = orderdate;
        OfficeId = office;
      }
      // Loaded is stamped with the UTC construction time whether or not an id was given.
      Loaded = DateTime.UtcNow;
    }

    // OrderCreationDate is set from creationDate, so the key date matches the one used for lookup.
    public GdsNdcOrderInfo(GdsEnum gds, string orderId, DateTime creationDate, string officeId)
      : base(true)
    {
      OrderId = orderId;
      OrderCreationDate = creationDate;
      Loaded = DateTime.UtcNow;
      Gds = gds;
      OfficeId = officeId;
    }

    #region Locking

    // Waits up to 30000 ms for the named mutex of the record key. Any exception from the wait is
    // logged as a warning and turned into a null result, so callers must treat null as meaning no
    // lock is held rather than expect an exception.
    public static async Task<MutexLock> GetLockAsync(DataContext context, string orderObjId, CancellationToken ct)
    {
      try
      {
        // The lock id is built from this type and the encoded record id, so the same key gives
        // callers the same mutex to compete for.
        var lockId = CreateLockId(typeof(GdsNdcOrderInfo), orderObjId);
        var ret = await context.RequiredCoreClient.WaitMutexAsync(lockId, 30000, ct, false, true).ConfigureAwait(false);
        _logger.Debug("Lock for {LockId} acquired", lockId);
        return ret;
      }
      catch (Exception ex)
      {
        _logger.Warning(ex, "Cannot lock GdsNdcOrdedInfo {OrderObjId}", orderObjId);
      }
      return null;
    }

    // Thin wrapper over GetLockAsync. Since that method already catches and returns null, the
    // catch here only sees exceptions raised outside it.
    protected static async Task<MutexLock> LockAsync(DataContext context, string orderObjId, CancellationToken ct)
    {
      try
      {
        return await GetLockAsync(context, orderObjId, ct).ConfigureAwait(false);
      }
      catch (Exception ex)
      {
        _logger.Warning(ex, "Cannot lock GdsNdcOrdedInfo {OrderObjId}", orderObjId);
      }
      return null;
    }

    // Locks the key, then loads the record. The record is returned with the lock stored in
    // _docLock only when it has a database row; otherwise, or on any exception, the lock is
    // released and null is returned. If no lock could be taken, a found record is still returned
    // with _docLock null.
    public static async Task<GdsNdcOrderInfo> GetLockedDocAsync(DataContext context, string orderObjId, CancellationToken ct)
    {
      var docLock = await LockAsync(context, orderObjId, ct).ConfigureAwait(false);
      try
      {
        var tktSaleInfo = await GetAsync(context, orderObjId, ct).ConfigureAwait(false);
        // A missing object and an object without a database row are handled the same way.
        if (tktSaleInfo == null || !tktSaleInfo.HasDbRecord)
        {
          // Сразу снимем блокировку, если запись в базу не попала
          if (docLock != null)
          {
            try
            {
              await docLock.DisposeAsync();
            }
            catch (ObjectDisposedException)
            {
            }
          }
          return null;
        }
        // Ownership of the lock passes to the object. It is released later by the save hooks when
        // _unlockAfterSave is set, or by DisposeAsync.
        tktSaleInfo._docLock = docLock;
        return tktSaleInfo;
      }
      catch (Exception e)
      {
        // The exception is logged and swallowed, so the caller sees only null, exactly as for a
        // missing record.
        _logger.Warning(e,"GetLockedDocAsync exception"); 
        if (docLock != null)
        {
          try
          {
            await docLock.DisposeAsync();
          }
          catch (ObjectDisposedException)
          {
          }
        }
      }
      return null;
    }

    // Lock owned by this instance, set by GetLockedDocAsync or GetOrCreateAsync. It is null when
    // no lock was obtained.
    private MutexLock _docLock = null;
    // Set only by GetOrCreateAsync, and only for records that already have a database row. New
    // records keep their lock after a save until DisposeAsync.
    private bool _unlockAfterSave = false;

    // Synchronous save hook: when _unlockAfterSave is set, it releases the held lock, then returns
    // the base hook's result. _docLock is not cleared here, so a later DisposeAsync disposes the
    // same lock again and swallows an ObjectDisposedException from it.
    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
      if (_unlockAfterSave)
      {
        if (_docLock != null)
        {
          try
          {
            _docLock.Dispose();
          }
          catch (ObjectDisposedException e)
          {
            _logger.Warning(e, "Lock dispose exception");
          }
        }
      }
      return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
    }

    // Async counterpart of OnAfterSave with the same release rule. The base result is returned
    // unchanged.
    public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
    {
      if (_unlockAfterSave)
      {
        if (_docLock != null)
        {
          try
          {
            await _docLock.DisposeAsync();
          }
          catch (ObjectDisposedException e)
          {
            _logger.Warning(e, "Lock dispose exception");
          }
        }
      }
      return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
    }

    #endregion Locking

    #region  IPersistentObject members

    // The id is always computed from the key properties. Setting it decodes the text and
    // overwrites all four of them, including OfficeId.
    public override string Id
    {
      get => EncodeId(OrderId, OrderCreationDate, Gds, OfficeId);
      protected set
      {
        DecodeId(value, out var orderId, out var orderDate, out var gdsType, out var officeId);
        OrderId = orderId;
        OrderCreationDate = orderDate;
        Gds = gdsType;
        OfficeId = officeId;
      }
    }

    // The row is selected by Gds, OrderId and OrderCreationDate only. OfficeId is part of the
    // encoded id but not of this filter.
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
      return new List<BackendParameter>
      {
        new BackendParameter("Gds", Gds, BackendParameterCompareEnum.EQ),
        new BackendParameter("OrderId", OrderId, BackendParameterCompareEnum.EQ),
        new BackendParameter("OrderCreationDate", OrderCreationDate, BackendParameterCompareEnum.EQ)
      };
    }

    // Gds is the first key column, stored as text through ConvertTo string, and it leads both the
    // pnr_1 and pnr_2 indexes.
    [DataMember]
    [DbBackendColumn("Gds", IsKey = true, MaxLength = 20, ConvertTo = typeof(string), Order = 0)]
    [DbIndex("pnr_1", 1)]
    [DbIndex("pnr_2", 1)]
    public GdsEnum Gds { get; set; }

    /// <summary>
    /// Идентификатор заказа
    /// </summary>
    [DataMember]
    [DbBackendColumn("OrderId", IsKey = true, MaxLength = 17, Order = 1)]
    public string OrderId { get; set; }

    // OrderCreationDate is a key column and the second part of pnr_1, but it carries no
    // DataMember, so it is not part of the data contract.
    [DbBackendColumn("OrderCreationDate", IsKey = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 2)]
    [DbIndex("pnr_1", 2)]
    public DateTime? OrderCreationDate { get; set; }

    // Stored with UTC kind processing and placed third in pnr_2, after Gds and OfficeId.
    [DbBackendColumn("OrderDatePCC", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 3, IsNullable = true)]
    [DbIndex("pnr_2", 3)]
    public DateTime? OrderDatePCC { get; set; }

    [DataMember]
    [JsonIgnore]
    public string DisplayOrderId => GetDisplayOrderId(OrderId);

    // Returns the order id unchanged. DisplayOrderId is computed through it.
    public static string GetDisplayOrderId(string orderId)
    {
      return orderId;
    }

    /// <summary>
    /// Код офиса, с которого продали билет
    /// </summary>
    [DataMember]
    [DbBackendColumn("OfficeId", MaxLength = 50, Order = 6)]
    [DbIndex("pnr_2", 2)]
    public string OfficeId { get; set; }

    /// <summary>
    /// Момент последней загрузки
    /// </summary>
    [DbBackendColumn("Loaded", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 10)]
    public DateTime Loaded { get; protected set; }

    [DbBackendColumn("OrderDataUpdated", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 20, Default = null)]
    public DateTime? OrderDataUpdated { get; set; }

    [DataMember]
    [DbBackendColumn("UpdateError", Order = 21, Default = null)]
    public string UpdateError { get; set; }

    // BlockUpdate and BlockReason have protected setters, so SetBlockUpdate is the public way to
    // set them.
    [DbBackendColumn("BlockUpdate", Order = 22, Default = null)]
    public bool? BlockUpdate { get; protected set; }

    [DbBackendColumn("BlockReason", Order = 23, Default = null)]
    public string BlockReason { get; protected set; }

    // Sets BlockUpdate to true from either null or false, and stores the given reason alongside
    // it.
    public void SetBlockUpdate(string reason)
    {
      BlockUpdate = true;
      BlockReason = reason;
    }

    /// <summary>
    /// Статус заказа из OrderViewRS
    /// </summary>
    [DataMember]
    [DbBackendColumn("OrderStatus", Order = 120, MaxLength = 30)]
    public string OrderStatus { get; set; }

    /// <summary>
    /// Номер PNR заказа
    /// </summary>
    [DataMember]
    [DbBackendColumn("Pnr", Order = 130, MaxLength = 10)]
    public string Pnr { get; set; }

    /// <summary>
    /// Дата регистрации букинга из TPA_Extensions/v1:OrderReference
    /// </summary>
    [DataMember]
    [DbBackendColumn("BookDate", IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Default = null)]
    public DateTime? BookDate { get; set; }

    // Codes are grouped by value: below WarningLevel (100), from 100 up to ErrorLevel (200), and
    // from 200 upward. SwitchedtoFlx is an alias with the same value, 205, as SwitchedToFlx.
    public enum StateEnum
    {
      Unknown = 0,
      PnrOK = 1,
      BookOK = 2,
      WarningLevel = 100,
      DateMismatch = 101,
      BookSaveFailed = 102,

      ErrorLevel = 200,
      PermanentNdcError = 201,
      XmlParsingError = 202,
      XmlParsingTempError = 203,
      NoNdcOrder = 204,
      SwitchedToFlx = 205,
      NoPnrFromOrderViewRS = 206,
      UnknowmNdcError = 220,
      // the names below are used by callers in this tree
      Parsed = 221,
      Complete = 222,
      PnrNotFound = 223,
      ParsingPnrError = 224,
      DateMismatchError = 225,
      NdcOrderRetrieveNoResultError = 226,
      NdcOrderRetrieveUnhandledError = 227,
      NdcError = 228,
      NdcOrderRetrieveFailed = 229,
      SessionCreated = 230,
      DateError = 231,
      ParseManual = 232,
      ParseError = 233,
      NdcOrderError = 234,
      SwitchedtoFlx = SwitchedToFlx,
      LoadError = 235,
      Fresh = 236,
      Opened = 237,
      OpenError = 238,
    }

    // State is stored as a byte, so every member must stay within 0 to 255; the largest,
    // OpenError, is 238. It is the last column of both pnr indexes.
    [DbBackendColumn("State", Order = 140, ConvertTo = typeof(byte), Default = StateEnum.Unknown)]
    [DbIndex("pnr_1", 3)]
    [DbIndex("pnr_2", 4)]
    public StateEnum State { get; set; }

    [DbBackendColumn("BookLoadDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 150, Default = null)]
    public DateTime? BookLoadDate { get; set; }

    [DbBackendColumn("BookLoadError", Order = 160)]
    public string BookLoadError { get; set; }

    /// <summary>
    /// Код аэропорта вылета
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 10, MaxLength = 3, FixedLength = true)]
    public string DepartureCode { get; set; }

    /// <summary>
    ///  Дата вылета
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 12, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    public DateTime DepartureDate { get; set; }

    /// <summary>
    ///  Количество пассажиров (взрослых и детей)
    /// </summary>
    [DataMember]
    [DbBackendColumn(Order = 32)]
    public int PaxCount { get; set; }

    #region List Of Scheme ProcessedMarks

    // Lazy-loaded column: reading the property before it is loaded asks ObjectFabric to fill it,
    // so a plain read can touch storage.
    [DataMember]
    [DbBackendColumn("SchemeProcessedMarks", Order = 200, IsNullable = true, IsCaseSensitive = false, LazyLoadImplemented = true)]
    public string SchemeProcessedMarks
    {
      get
      {
        if (!IsSchemeProcessedMarksLoaded)
        {
          ObjectFabric.FillLazyLoadProperty(this, "SchemeProcessedMarks", null);
        }
        return _schemeProcessedMarks;
      }
      // Any assignment, even of null, marks the value as loaded, so later reads return the field
      // without another fill.
      set
      {
        _schemeProcessedMarks = value;
        IsSchemeProcessedMarksLoaded = true;
      }
    }

    public bool IsSchemeProcessedMarksLoaded { get; private set; }
    #endregion List Of Scheme ProcessedMarks

    #endregion IPersistentObject members

    // Short text used in log messages, for example in GetBookingAndUpdateIfNeed.
    public override string ToString()
    {
      return $"{OrderId}; OrderStatus={OrderStatus}; Pnr={Pnr}";
    }

    // Returns the booking and a retry flag, which is true only when the instance holds no lock and
    // the mutex for LockId cannot be taken. With a non-blank PNR, the booking is read through a
    // cache-first context and returned at once. Otherwise the method works through a fresh GDS
    // context, logs the sync result, saves this record and returns. Exceptions in that path are
    // logged and yield (null, false).
    public async Task<(GdsBooking, bool)> GetBookingAndUpdateIfNeed(DataContext context, CancellationToken ct,
      WorkItem workItem = null)
    {
      // Holds only a lock taken in this call. A lock already held in _docLock is relied on instead
      // and is not released by this method.
      MutexLock docLock = null;
      try
      {
        // Попытка получить букинг с синхронизацией
        if (_docLock == null)
        {
          try
          {
            docLock = await context.CoreClient.WaitMutexAsync(LockId, 30000, ct).ConfigureAwait(false);
            _logger.Debug("Lock for {LockId} acquired", LockId);
          }
          catch (Exception ex)
          {
            _logger.Warning(ex, "Cannot lock GdsNdcOrdedInfo {0}", Id);
            return (null, true); // для повторения цикла обновлений
          }
        }

        // Cache-first context limited to this order and GDS. Because it is declared with await
        // using, it is disposed when the enclosing try block ends.
        await using var fastContext = new DataContext(context);
        {
          fastContext.CacheUse = CacheUseHint.CacheFirst;
          fastContext.BackendHints = BackendHintEnum.StorageRequirement;
          fastContext.SetGdsRestriction(OrderId, Gds, null);

          GdsBooking book = null;

          if (!string.IsNullOrWhiteSpace(Pnr))
          {
            // мы можем прочитать букинг без GDS-контекста, тем самым избежав лишних ошибок и чтений из GDS
            var bookingObjId = GdsBooking.EncodeId(Pnr, null, Gds);
            _logger.Debug("GetBooking with Id {Id}", bookingObjId);
            book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingObjId, fastContext, false, ct, false,
              false).ConfigureAwait(false);
            return (book, false);
          }

          _logger.Debug("Try to update ticket {OrderId}", OrderId);

          await using var gdsContext = new DataContext(context);
          {
            gdsContext.CacheUse = CacheUseHint.UseFresh;
            gdsContext.BackendHints = BackendHintEnum.StorageRequirement;
            // Игнорируем ошибки доступа, т.к. может не быть прав выполнять такое обновление
            gdsContext.IgnoreProblem(ProblemTypeEnum.AccessViolation);
          
            try
            {
              // These pushes are matched by the pops in the finally below, so both contexts lose
              // these business contexts again whether the body returns or throws.
              gdsContext.PushBusinessContext("GDS context ticket loading " + OrderId + "; PNR=" + Pnr);
              fastContext.PushBusinessContext("Fast context ticket loading " + OrderId + "; PNR=" + Pnr);
              _logger.Debug("GdsNdcOrdedInfo.Ticket loading from {Gds} {Row}", Gds, ToString());

              gdsContext.SetGdsRestriction(Gds, OfficeId);

              // Получение букинга   
              var needUpdateBooking = true;
              _logger.Debug("Need to update booking {Need}", needUpdateBooking);

              if (!string.IsNullOrWhiteSpace(Pnr) && (book == null || book.SyncState == default(SyncStateEnum)))
              {
                var bookingObjId = GdsBooking.EncodeId(Pnr, null, Gds);
                _logger.Debug("GetBooking with Id {Id}; Need to update={NeedToUpdate}", bookingObjId, needUpdateBooking);

                try
                {
                  book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingObjId, needUpdateBooking ? gdsContext : fastContext, false,
                    CancellationToken.None, false, false).ConfigureAwait(false); 
                  // A booking is re-read or saved only when it is neither Synchronized nor in a
                  // state listed in _notRepeatStates (CriticalError or OnSynchronization). Those states
                  // are reported below and not retried here.
                  if (book == null || (book.SyncState != SyncStateEnum.Synchronized && _notRepeatStates.All(x => x != book.SyncState)))
                  {
                    if (!needUpdateBooking) // Если мы не обновляли данные, то прочесть надо их из базы
                      book = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingObjId, gdsContext, false,
                        CancellationToken.None, false, false).ConfigureAwait(false);

                    if (book != null && book.SyncState == SyncStateEnum.Synchronized) // Вроде обновилось, сохранимся с синхронизацией по возвращении. Тут лучше не удалять объект (не рассчитан)
                    {
                      await book.GetTicketsAndUpdateTicketValueAsync(gdsContext, false, ct).ConfigureAwait(false);
                      await book.SaveAsync(gdsContext, true, ct).ConfigureAwait(false);
                    }
                  }

                  if(_notRepeatStates.Any(x => x == book?.SyncState ))
                  {
                    UpdateError = book?.LastSyncError;
                    Log.ForContext<GdsSession>().Warning("Synchronization error for booking {Pnr}; State={SyncState}", Pnr, book?.SyncState);
                  }
                  
                  if (book != null && book.SyncState == SyncStateEnum.Synchronized)
                  {
                    _logger.Debug("Book Ok! fix Now");
                    // поиск схемы, и если она ждет обновленных данных по данному именному номеру, то инициализировать проверку профита
                    // Делаем это только для схемы оптимизации и только, если на текущий момент активной проверки профита и состояние инстанса - сон
                    var bookTickets = new List<GdsTicket>();

                    // Схема могла запуститься сразу же после огружки данных. Поэтому может уменьшить пропущенных необработаных тикетов 
                    var optSchemeInstance = (await SchemeInstance.FindAsync(fastContext, book.FullId, ct).ConfigureAwait(false))
                      .Where(si => si.GetScheme(fastContext).SchemeType is GdsOptimizationSchemeType &&
                                   si.State == WorkItemStateEnum.Finished && si.NextRun == null && si.ProfitCheckDate == null)
                      .MaxBy(si => si.Finished);
                    if (optSchemeInstance != null)
                    {
                      MutexLock instanceLock = null;
                      try
                      {
                        try
                        {
                          instanceLock = await context.CoreClient.WaitMutexAsync(optSchemeInstance.LockId, 10000, ct)
                            .ConfigureAwait(false);
                        }
                        catch (Exception e)
                        {
                          _logger.Information(e, "Instance '{InstanceId}' cannot be locked now", optSchemeInstance.Id);
                          await HistoryItemSchemeInstanceNoLock.RecordAsync(fastContext, optSchemeInstance, ct).ConfigureAwait(false);
                        }
                        // Получить финальное состояние оптимизации
                        var optData =
                          await GdsBookingOptimizationData.FindAsync(fastContext, book, optSchemeInstance.SchemeId, ct)
                            .ConfigureAwait(false);
                        if (optData != null &&
                            !optData.KnownTickets.Any(x => bookTickets.Any(y => y.TicketNo == x.TicketNumber)))
                        {
                          var scheme = await optSchemeInstance.GetSchemeAsync(fastContext, ct).ConfigureAwait(false);
                          if (scheme.SchemeType is GdsOptimizationSchemeType schemeType)
                          {
                            if (fastContext.HistorySession == null && workItem is TaskInstance ti)
                            {
                              // Обычно это первый вызов из фоновой задрачки
                              HistorySession.CreateEventHistorySession(fastContext, optSchemeInstance,
                                ti.ProcessTask.GetType(), workItem.Id, ti.ProcessTask.Description);
                            }
                            else if (fastContext.HistorySession == null)
                            {
                              HistorySession.CreateEventHistorySession(fastContext, optSchemeInstance,
                                typeof(GdsNdcOrderInfo), OrderId, "Ticket from sales report update");
                            }

                            if (optSchemeInstance.SetProfitCheckDate(DateTime.UtcNow))
                            {
                              HistoryItemCheckProfitRequest.Event(fastContext, optSchemeInstance, new[] { OrderId });
                              await optSchemeInstance.SaveAsync(fastContext, false, ct)
                                .ConfigureAwait(false);
                            }
                          }
                        }
                      }
                      finally
                      {
                        if (instanceLock != null)
                          await instanceLock.DisposeAsync();
                      }
                    }
                  }
                }
                catch (Exception e)
                {
                  Log.ForContext<GdsSession>().Warning(e, "Error in GdsNdcOrdedInfo update booking processing. PNR {Pnr}", Pnr);
                }
              }

              _logger.Debug("Update done with Booking={Book} {BookSyncState}", book?.PNR, book?.SyncState);
              // Запись синхронизации
              await LogSyncResultAsync(fastContext, book).ConfigureAwait(false);
              // Persists this record through the cache-first context, including any UpdateError
              // copied from the booking above.
              await this.SaveAsync(fastContext, false, ct).ConfigureAwait(false);
              return (book, false);
            }
            catch (BackendException err)
            {
              // A BackendException is logged at information level and any other exception at error
              // level. Both fall through to the (null, false) return at the end.
              Log.ForContext<GdsSession>().Information(err, "BackendException in GdsNdcOrdedInfo update PNR load {Pnr} {TicketNo}", Pnr, OrderId);
            }
            catch (Exception err)
            {
              Log.ForContext<GdsSession>().Error(err, "Exception during GDS objects update");
            }
            finally
            {
              gdsContext.PopBusinessContext();
              fastContext.PopBusinessContext();
              fastContext.Remove(this);
              gdsContext.Remove(this);
            }
            }
        }
      }
      finally
      {
        // Only the lock acquired in this call is released; _docLock, when set, stays held.
        if (docLock != null)
          await docLock.DisposeAsync();
      }
      // Reached only after an exception in the GDS update path was caught and logged.
      return (null, false);
    }
    // Writes a debug line with the PNR and sync state, or a warning when no booking was found. It
    // always completes synchronously.
    private Task LogSyncResultAsync(DataContext context, GdsBooking book)
    {
      if (book != null)
      {
        _logger.Debug("SyncResult.Book {Book}-{SyncState}", book.PNR, book.SyncState);
      }
      else
      {
        _logger.Warning("SyncResult.Attention.NoBooking!!!!!!!!!!!!! {PNR}", book?.PNR);
      }
      return Task.CompletedTask;
    }

    // Returns an existing record with its lock held and _unlockAfterSave set, or a new unsaved
    // record. For a new record, GetLockedDocAsync has already released its lock, so the key is
    // locked again here. The new record keeps that lock until DisposeAsync.
    public static async Task<GdsNdcOrderInfo> GetOrCreateAsync(DataContext context, GdsEnum gds, string orderId, DateTime creationDate, string pcc, CancellationToken ct, bool forEdit = true)
    {
      // pcc goes into the key for Eltatra-type GDS values, and it also becomes the OfficeId of a
      // new record.
      string orderObjId = EncodeId(orderId, creationDate, gds, pcc);

      var ret = await GetLockedDocAsync(context, orderObjId, ct).ConfigureAwait(false);
      if (ret != null && ret.HasDbRecord)
      {
        ret._unlockAfterSave = true;
        return ret;
      }
      ret = new GdsNdcOrderInfo(gds, orderId, creationDate, pcc);
      // A null lock leaves the new record unlocked, and no error is raised.
      ret._docLock = await LockAsync(context, orderObjId, ct).ConfigureAwait(false);
      return ret;
    }


    // orderId here is the full encoded id produced by EncodeId, not a bare order number.
    public static Task<GdsNdcOrderInfo> GetAsync(DataContext context, string orderId, CancellationToken ct, bool forEdit = true)
    {
      return ObjectFabric.GetObjectAsync<GdsNdcOrderInfo>(orderId, context, forEdit, ct);
    }

    // Builds the storage key "<OrderId>/<yyyy-MM-dd>@<Gds>". Eltatra-type GDS values also get
    // ":<HomePcc>". The order id is cut to 13 characters. A missing date, or one in year 2000 or
    // earlier, becomes "%". A blank PCC also becomes "%". Example: order "ABCDEFGHIJKLMNOP" dated
    // 2023-05-07 gives "ABCDEFGHIJKLM/2023-05-07@<Gds>". Because of the cut, two order ids that
    // share their first 13 characters map to the same key.
    public static string EncodeId(string orderId, DateTime? orderDate, GdsEnum gdsType, string homePcc)
    {
      // orderId must not be null, because its Length is read directly.
      if (!gdsType.IsEltatraGds())
        return $"{(orderId.Length > 13 ? orderId.Substring(0, 13) : orderId)}/"
               + $"{(orderDate?.Year > 2000 ? orderDate.Value.ToString("yyyy-MM-dd") : "%")}@{gdsType}";
      else
        return $"{(orderId.Length > 13 ? orderId.Substring(0, 13) : orderId)}/"
               + $"{(orderDate?.Year > 2000 ? orderDate.Value.ToString("yyyy-MM-dd") : "%")}@{gdsType}:{(string.IsNullOrWhiteSpace(homePcc) ? "%" : homePcc)}";
    }

    // Parses text written by EncodeId back into its parts. Blank input yields nulls and
    // GdsEnum.None without error. For example, "ABC/2023-05-07@<Gds>:P1" gives order ABC, date
    // 2023-05-07, that GDS, and P1 as the PCC when the GDS is Eltatra-type. An id without a slash,
    // such as "ABC@<Gds>", gives a null date.
    public static void DecodeId(string value, out string orderId, out DateTime? orderDate, out GdsEnum gdsType, out string homePcc)
    {
      orderId = null;
      orderDate = null;
      gdsType = GdsEnum.None;
      homePcc = null;

      if (string.IsNullOrWhiteSpace(value))
        return;

      // Exactly one '@' is allowed; "A@B@C" splits into three parts and throws.
      var split = value.Split('@');
      if (split.Length != 2)
        throw new System.ArgumentException("Wrong GdsNdcOrdedInfo.Id format. Must be in <OrderId>/<CreationDate>@<GDSType>[:<HomePcc>] format, not " + value, nameof(value));
      var xs = split[0].Split('/');
      // More than one slash, as in "A/B/C@<Gds>", throws, so an order id that itself contains '/'
      // does not decode back.
      if (xs.Length > 2)
        throw new System.ArgumentException("Wrong GdsNdcOrdedInfo.Id format. Must be in <OrderId>/<CreationDate>@<GDSType>[:<HomePcc>] format, not " + value, nameof(value));
      if (xs.Length == 1)
      {
        orderId = xs[0];
        orderDate = null;
      } 
      else if(xs.Length == 2)
      {
        orderId = xs[0];
        // EncodeId writes "%" for dates in year 2000 or earlier, so such a date decodes to null
        // rather than to its original value.
        if (string.IsNullOrWhiteSpace(xs[1]) || xs[1] == "%")
          orderDate = null;
        else
        {
          // ParseExact throws FormatException for any date text not in yyyy-MM-dd form, for
          // example "07.05.2023".
          orderDate = DateTime.ParseExact(xs[1], "yyyy-MM-dd", CultureInfo.InvariantCulture); // если дата не определена, то yyyy=0001
          if (orderDate.Value.Date == new DateTime(1, 1, 1))
            orderDate = null;
        }
      }

      if(split[1].Contains(':'))
      {
        xs = split[1].Split(':');
        if (xs.Length > 2)
          throw new System.ArgumentException("Wrong GdsNdcOrdedInfo.Id format. Must be in <OrderId>/<CreationDate>@<GDSType>[:<HomePcc>] format, not " + value, nameof(value));
        // Enum.Parse ignores case and throws ArgumentException for a name that is not a GdsEnum
        // member.
        gdsType = (GdsEnum)Enum.Parse(typeof(GdsEnum), xs[0], true);
        // A PCC is kept only for Eltatra-type GDS values, so a PCC suffix on any other GDS is
        // dropped silently. That matches EncodeId, which never writes one for those.
        if (gdsType.IsEltatraGds() && !string.IsNullOrWhiteSpace(xs[1]) && xs[1] != "%")
          homePcc = xs[1];
      }
      else
        gdsType = (GdsEnum)Enum.Parse(typeof(GdsEnum), split[1], true);
    }

    #region IDisposable
    // Releases the lock owned by this instance, if any, and clears _docLock so repeated calls do
    // nothing. An ObjectDisposedException, for example from a lock already released by a save
    // hook, is ignored, and in that case _docLock stays set.
    public async ValueTask DisposeAsync()
    {
      try
      {
        if (_docLock != null)
        {
          await _docLock.DisposeAsync();
          _logger.Debug("Released Lock for {LockId}", LockId);
        }
        _docLock = null;
      }
      catch (ObjectDisposedException)
      {
      }
    }
    #endregion IDisposable
  }
}
