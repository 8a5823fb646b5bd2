/*
 * Reads and maintains a GDS booking's lookup data and service data: baggage conditions from
 * original price quotes, tickets or last price quotes, reserved seats, optional services and EMDs,
 * split facts, and the computed journey string. Bookings are found by PNR, either under a known
 * GDS through a newest-first search or an encoded id, or across all GDS types when the type is
 * unknown. Lazily built results sit in instance fields. Original baggage conditions are guarded by
 * a dedicated lock, and optional services by _propertyLock, which the sync and async readers and
 * SetOptionalServices all share. SetOptionalServices then copies service data onto EMDs,
 * recomputes price totals and rewrites the per-passenger, per-segment extra baggage.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using QuikGraph;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using Serilog;

namespace EVDEFEN.Travel.DataFabric;

public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
{
  /// <summary>
  /// Returns null when there are no original price quotes. A descriptor filter gives a fresh array
  /// each time. With no filter, the full list is built once under double-checked locking and served
  /// from _originalBaggageConditions afterwards; this method never resets that field.
  /// </summary>
  public SegmentBaggageCondition[] GetOriginalBaggageConditions(DataContext context, FlightSegmentDescriptor[] segmentDescriptors = null)
  {
    if (OriginalPQs is null || OriginalPQs.Length == 0)
      return null;

    // A price quote is kept only when the string hash of its segment descriptors equals the hash
    // of the requested set. Such results are not cached.
    if (segmentDescriptors != null && segmentDescriptors.Length != 0)
    {
      // The hash is computed once, not once for each quote. Two descriptor sets match only when
      // they produce the same string hash, so a quote covering a superset of the requested
      // segments is not kept.
      var requestedHash = segmentDescriptors.GetStringHash();
      return OriginalPQs
        .Where(pq => pq.FlightSegmentValuedDescriptors.GetStringHash() == requestedHash)
        .SelectMany(pq => pq.FlightSegmentValuedDescriptors.Select(si => si.GetBaggageCondition(pq)))
        .ToArray();
    }

    // This lock-free read avoids taking the lock once the cache is filled. The second check inside
    // the lock stops two threads that both saw null from each building the array.
    if (_originalBaggageConditions != null)
      return _originalBaggageConditions;

    lock (_originalBaggageConditionsLock)
    {
      if (_originalBaggageConditions != null)
        return _originalBaggageConditions;

      // A null or empty descriptor set keeps every original price quote.
      _originalBaggageConditions = OriginalPQs
        .SelectMany(pq => pq.FlightSegmentValuedDescriptors.Select(si => si.GetBaggageCondition(pq)))
        .ToArray();
    }

    return _originalBaggageConditions;
  }



  /// <summary>
  /// Получает текущие данные по багажу по данному бронированию
  /// </summary>
  /// <param name="context">Контекст</param>
  /// <param name="segmentDescriptors">Если фильтровать маршрут, по какому нужна информация</param>
  /// <param name="paxIndexes">Если необходимо получить для заданного Pax, то его номера, иначе не нужно фильтровать Pax</param>
  /// <returns>Актуальные правила по багажу</returns>
  [Obsolete("Use GetAllBaggage/Async")]
  public SegmentBaggageCondition[] GetCurrentBaggageConditions(DataContext context, FlightSegmentDescriptor[] segmentDescriptors = null, string[] paxIndexes = null)
  {
    // The ticket path is taken when there is at least one actual, non-voided ticket and either no
    // segment filter was given or some such ticket carries a segment tattoo equal to a requested
    // descriptor's tattoo. Tattoos are resolved against the real flight segments. Otherwise the
    // last price quotes are used.
    var realFlightSegments = GetRealFlightSegments(context);
    var tickets = GetTickets(context);
    // Stays null when the booking has no tickets, which sends the call to the price quote branch.
    var actualTickets = tickets.Length != 0 ? tickets.Where(t => t.IsActual && !t.IsVoided).ToArray() : null;

    if (actualTickets != null && actualTickets.Length != 0 &&
        ((segmentDescriptors == null || segmentDescriptors.Length == 0) || actualTickets.Any(tkt => tkt.SegTatoos.Any(st => segmentDescriptors.Any(tt => tt.GetTattoo(realFlightSegments) == st)))))
    {
      //нашли билет(ы)
      var goodTickets = actualTickets
        .Where(tkt => (segmentDescriptors == null || segmentDescriptors.Length == 0) || tkt.SegTatoos.Any(st => segmentDescriptors.Any(tt => tt.GetTattoo(realFlightSegments) == st)))
        .Select(t => t.GetTicket(context)).OfType<GdsTicket>().ToArray();
      // Passenger filtering compares tattoos with PaxTattoosComparer rather than plain string
      // equality. An empty array means no passenger filter.
      if (paxIndexes != null && paxIndexes.Length != 0)
      {
        goodTickets = goodTickets.Where(x => paxIndexes.Any(pax => PaxTattoosComparer.Default.Equals(pax, x.PaxTatoo))).ToArray();
      }

      // ARNK coupons (IsArunk) carry no baggage and are skipped. Identical conditions coming from
      // several tickets or coupons are merged by SegmentBaggageConditionComparer.
      var conditions = goodTickets.SelectMany(tkt => tkt.Coupons.Where(cpn => !cpn.IsArunk).Select(cpn => cpn.GetBaggageCondition(context, tkt))).Distinct(SegmentBaggageConditionComparer.Default);

      return conditions.ToArray();
    }
    else
    {
      //у бронирования есть PQ
      var pqs = GetLastPQs(context);
      // In this branch only null turns the passenger filter off. An empty array keeps no quotes,
      // because Any over it is false.
      if (paxIndexes != null)
        pqs = pqs.Where(pq => pq.PaxIndexes.Any(x => paxIndexes.Any(y => x == y))).ToArray();
      // Segment filtering for price quotes is left to BaggageConditionHelper.
      return BaggageConditionHelper.GetSegmentBaggageConditions(context, pqs, segmentDescriptors);
    }
  }



  /// <summary>
  /// With allSeats, every passenger's AllReservedSeats is returned; otherwise their ReservedSeats.
  /// The one exception is the Kiu2 value among Eltatra GDS types without allSeats, which takes its
  /// committed seats from AllReservedSeats by status.
  /// </summary>
  public GdsReservedSeat[] GetSeats(DataContext context, bool allSeats = false)
  {
    if(GdsType.IsEltatraGds())
    {
      if (GdsType==GdsEnum.Kiu2 && !allSeats)
      {
        //Для Kiu2 через Eltatra 2024-06-10
        //Cm.Seat!=null -> коммерческое место "LD" или купленное "HK" или отмененное "XK"
        //Ps.Status -> "HK"-подтверждено или "XK"-отменено?
        //Ps.Deleted -> удалено?
        //ps.Filled -> HK-коммерческое, HI-бесплатное 
        var allStatusSeats = GetPassengers(context).SelectMany(pax=>pax.AllReservedSeats).ToArray();
        // Only HK or HI seats that are not marked deleted count as committed. Other Eltatra
        // systems, and calls with allSeats, fall through to the generic path.
        var committedSeats = allStatusSeats
          .Where(s => s.Status== "HK" || s.Status== "HI")
          .Where(s=>s.Deleted==null)
          .ToArray();
        return committedSeats;
      }
    }
    return GetPassengers(context).SelectMany(pax => allSeats ? pax.AllReservedSeats : pax.ReservedSeats).ToArray();
  }


  /// <summary>
  /// Works like GetSeats, but loads the passengers asynchronously once, before the GDS type is
  /// checked, and both branches reuse that array.
  /// </summary>
  public async Task<GdsReservedSeat[]> GetSeatsAsync(DataContext context, bool allSeats,CancellationToken ct)
  {
    var allPassengers=await GetPassengersAsync(context,false, ct).ConfigureAwait(false);
    if(GdsType.IsEltatraGds())
    {
      if (GdsType==GdsEnum.Kiu2 && !allSeats)
      {
        //Для Kiu2 через Eltatra 2024-06-10
        //Cm.Seat!=null -> коммерческое место "LD" или купленное "HK" или отмененное "XK"
        //Ps.Status -> "HK"-подтверждено или "XK"-отменено?
        //Ps.Deleted -> удалено?
        //ps.Filled -> HK-коммерческое, HI-бесплатное 
        var allStatusSeats = allPassengers.SelectMany(pax=>pax.AllReservedSeats).ToArray();
        // A seat counts only when its status is exactly HK or HI and its Deleted value is null.
        // Any other status, such as XK, is dropped.
        var committedSeats = allStatusSeats
          .Where(s => s.Status== "HK" || s.Status== "HI")
          .Where(s=>s.Deleted==null)
          .ToArray();
        return committedSeats;
      }
    }
    return allPassengers.SelectMany(pax => allSeats ? pax.AllReservedSeats : pax.ReservedSeats).ToArray();
  }




  #region Get/Find/ById
  /// <summary>
  /// Возвращает бронирование данного Gds системы
  /// </summary>
  /// <param name="context">Контекст</param>
  /// <param name="gdsType">Тип сисемы</param>
  /// <param name="pnr">PNR</param>
  /// <param name="bookDate">Дата создания(если не указана ищет по актуальному среди базы</param>
  /// <param name="editMode">Признак редактирования бронирования(получения лока)</param>
  /// <param name="homePcc">Для "гибридного" GdsApi, к которому будут обращения и по SV-контурам</param>
  /// <param name="silent">Without it, a booking that is not found is logged as a warning</param>
  /// <returns>Бронирование гдс</returns>
  public static GdsBooking GetBooking(DataContext context, GdsEnum gdsType, string pnr, DateTime? bookDate, bool editMode = false, string homePcc = null, bool silent = true)
  {
    // With silent false, the method calls itself with the default silent value, so it recurses
    // only once, and the single lookup's null result is logged before being returned.
    if (!silent)
    {
      var found = GetBooking(context, gdsType, pnr, bookDate, editMode, homePcc);
      if (found == null)
        Log.ForContext<GdsBooking>().Warning("GetBooking: booking {Gds} {Pnr} {BookDate} is not found", gdsType, pnr, bookDate);
      return found;
    }
    // With an unknown GDS, a blank PNR gives null. The PNR is then searched under every GDS type.
    // The result is null when nothing matches, and also when the matches span more than one GDS
    // type, which is left as ambiguous. When all matches share one type, the newest is returned,
    // because FindByPnrInDb sorts by BookDateUtc descending.
    if (gdsType == GdsEnum.Unknown)
    {
      if (string.IsNullOrWhiteSpace(pnr))
        return null;

      var foundBookings = FindByPnrInDb(context, pnr, editMode);

      if (foundBookings.Count == 1) // нашли одно
        return foundBookings[0];
      if (foundBookings.Count == 0)
        return null;  //не нашли

      if (foundBookings.Select(x => x.GdsType).Distinct().Count() == 1) //Нашли много, глобальная система одна не выбираем
        return foundBookings.First();

      return null;
    }


    // The search path is used when fresh data is not required or fast read is on. It orders by
    // BookDate descending, takes one row, ignores bookDate and returns the newest booking for the
    // PNR. When it finds nothing, or when fresh data is required, the code falls through to the
    // lookup by encoded id.
    if (context.UseFreshData()==false || context.UseFastRead())
    {
      // 2019-03-28 ищем по PNR и получаем последний
      var searchParameters = new List<BackendParameter>
        {
          new BackendParameter("GDS", gdsType),
          new BackendParameter("PNR", pnr ),
          new BackendParameter("BookDate", "DESC", BackendParameterCompareEnum.Order),
          new BackendParameter(null, 1, BackendParameterCompareEnum.Take),
        };
      // HomePCC narrows the search only for Eltatra systems with a non-blank PCC, which is the
      // same value passed to EncodeId.
      if (gdsType.IsEltatraGds() && !string.IsNullOrWhiteSpace(homePcc))
        searchParameters.Add(new BackendParameter("HomePCC", homePcc));
      var book = ObjectFabric.SearchObjects<GdsBooking>(searchParameters, context, editMode).FirstOrDefault();
      if (book is not null)
        return book;
    }
    // The id is built from the PNR, booking date, GDS type and home PCC, so the same four values
    // must be used wherever a booking is stored under this id.
    var id = EncodeId(pnr, bookDate, gdsType, homePcc);
    return ObjectFabric.GetObject<GdsBooking>(id, context, editMode);
  }

  /// <summary>
  /// Mirrors GetBooking, but returns null for a blank PNR under any GDS type, not only Unknown. It
  /// has no silent logging option, and its Unknown branch uses the single prefix search of
  /// FindByPnrInDbAsync. The search step itself is synchronous, and only the final lookup by id is
  /// awaited.
  /// </summary>
  public static async Task<GdsBooking> GetBookingAsync(DataContext context, GdsEnum gdsType, string pnr, DateTime? bookDate, bool editMode, CancellationToken ct, string homePcc = null)
  {
    if (string.IsNullOrWhiteSpace(pnr))
      return null;

    if (gdsType == GdsEnum.Unknown)
    {
      var results = await FindByPnrInDbAsync(context, pnr, editMode,ct).ConfigureAwait(false);
      if (results.Count == 1) // нашли одно
        return results[0];
      if (results.Count == 0)
        return null;  //не нашли

      if (results.Select(x => x.GdsType).Distinct().Count() == 1) //Нашли много, глобальная система одна не выбираем
        return results.First();

      return null;
    }


    // Same newest-first search as GetBooking. Here bookDate takes part only in the encoded id used
    // as the fallback.
    if (context.UseFreshData()==false || context.UseFastRead())
    {
      var searchParameters = new List<BackendParameter>
      {
        new BackendParameter("GDS", gdsType),
        new BackendParameter("PNR", pnr ),
        new BackendParameter("BookDate", "DESC", BackendParameterCompareEnum.Order),
        new BackendParameter(null, 1, BackendParameterCompareEnum.Take),
      };

      if (gdsType.IsEltatraGds() && !string.IsNullOrWhiteSpace(homePcc))
        searchParameters.Add(new BackendParameter("HomePCC", homePcc));

      var book = ObjectFabric.SearchObjects<GdsBooking>(searchParameters, context, editMode).FirstOrDefault();
      if (book is not null)
        return book;
    }

    var bookId = EncodeId(pnr, bookDate, gdsType, homePcc);
    return await ObjectFabric.GetObjectAsync<GdsBooking>(bookId, context, editMode, ct).ConfigureAwait(false);
  }


  /// <summary>
  /// Иногда, когда мы не знаем GDS системы
  /// </summary>
  /// <param name="context"></param>
  /// <param name="pnr"></param>
  /// <param name="editMode"></param>
  /// <returns></returns>
  public static IList<GdsBooking> FindByPnrInDb(DataContext context, string pnr, bool editMode)
  {
    // Matching is done on the upper-cased PNR, so callers may pass any letter case.
    pnr = pnr.ToSafeUpper();

    var foundBookings = new List<GdsBooking>();
    var searchParameters = new List<BackendParameter>();

    // Runs one search for each possible GDS type, reusing a single parameter list that is cleared
    // before each search. A failure for one type is logged and skipped, so the other types are
    // still searched and the result may be partial.
    foreach (var gdsType in GdsBackendBase.PossibleGdsTypes)
    {
      if (gdsType == GdsEnum.Unknown)
        continue;
      try
      {
        searchParameters.Clear();
        searchParameters.Add(new BackendParameter("GDS", gdsType));
        searchParameters.Add(new BackendParameter("PNR", pnr));

        var searchResult = ObjectFabric.SearchObjects(typeof(GdsBooking), searchParameters, context, editMode).OfType<GdsBooking>();
        foundBookings.AddRange(searchResult);
      }
      catch (Exception e)
      {
        Log.ForContext<GdsBooking>().Warning(e, "FindByPNR gdsType={Gds} pnr={Pnr}", gdsType, pnr);
      }
    }

    //2021-11-10
    //Нельзя сортировать по SessionId, т.к. символы/цифры в sessionId могут прыгать через 0 или перегружаться
    foundBookings.Sort((x, y) => DateTime.Compare(y.BookDateUtc, x.BookDateUtc));

    return foundBookings;
  }



  /// <summary>
  /// Иногда, когда мы не знаем GDS системы
  /// </summary>
  /// <param name="context"></param>
  /// <param name="pnr"></param>
  /// <param name="editMode"></param>
  /// <returns></returns>
  public static async Task<IList<GdsBooking>> FindByPnrInDbAsync(DataContext context, string pnr, bool editMode,CancellationToken ct)
  {
    // Unlike the sync version, this runs a single search over all GDS types. It matches every
    // booking whose GdsBookingId starts with the upper-cased PNR and returns them ordered by
    // BookDateTime descending.
    pnr = pnr.ToSafeUpper();

    // The caller's cache hint is saved here, and the finally block restores it whether the search
    // succeeds, fails or is cancelled.
    var cacheUse=context.CacheUse;
    try
    {
      context.CacheUse = CacheUseHint.Read; //Поскольку мы часто не знаем системы GdsType, лучше используем кэш с распределением по ключам
      var searchParameters = new List<BackendParameter>
      {
        new BackendParameter("GdsBookingId", pnr + "%", BackendParameterCompareEnum.Like),
        new BackendParameter("BookDateTime", "DESC", BackendParameterCompareEnum.Order),
      };
      try
      {
        // Any exception from the search is logged and turns into an empty list, so an empty result
        // can mean no match or a failed search.
        return await ObjectFabric.SearchObjectsAsync<GdsBooking>(searchParameters, context, editMode, ct).ConfigureAwait(false);
      }
      catch (Exception e)
      {
        Log.ForContext<GdsBooking>().Warning(e, "FindByPNR pnr={Pnr}", pnr);
      }
      return new List<GdsBooking>();
    }
    finally
    {
      context.CacheUse = cacheUse;
    }
  }
  #endregion Get/Find/ById

  #region Route/Journey
  [DbBackendColumn("Journey", MaxLength = 15, Order = 1050)]
  [DataMember]
  public string Journey
  {
    get
    {
      // The destination is repeated only when the route ends somewhere else. For example,
      // departure MOW, destination LED and end MOW give "MOW-LED-MOW", while departure MOW,
      // destination LED and end LED give "MOW-LED".
      return (DestinationCode == EndRouteCode) ?
        $"{DepartureCode}-{DestinationCode}" :
        $"{DepartureCode}-{DestinationCode}-{EndRouteCode}";
    }
    // The empty setter discards any assigned value, such as one read back from the column, so
    // Journey always reflects the current codes.
    private set { }
  }
  [DbBackendColumn("JourneyChanged", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 1051)]
  [DataMember]
  public DateTime? JourneyChangedUtc { get; set; }
  [DbBackendColumn("Route", MaxLength = 150, Order = 1051)]
  [DataMember]
  public string Route { get; set; }
  [DbBackendColumn("RouteChanged", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 1051)]
  [DataMember]
  public DateTime? RouteChangedUtc { get; set; }
  #endregion Route/Journey


  #region Split
  [DbBackendColumn("SplitFrom", MaxLength = 15, Order = 1052)]
  [DataMember]
  public string SplitFromPnr { get; set; }

  [Obsolete("Use SplitFacts")]
  [DbBackendColumn("SplitTo", MaxLength = 15, Order = 1053)]
  private string SplitToPnr { get; set; }

  /// <summary>
  /// Дата выделения части(PNR) из родителя(OLD PNR)
  /// </summary>
  [DbBackendColumn("SplitDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 1054)]
  [DataMember]
  public DateTime? SplitDate
  {
    get => _splitDate;
    // A split date later than BookDateUtc moves BookDateUtc forward to it; a null or earlier date
    // leaves it unchanged. A non-UTC value is relabelled as UTC by SpecifyKind without shifting
    // the clock time, so 14:00 local becomes 14:00 UTC.
    set
    {
      _splitDate = value;
      if (_splitDate > BookDateUtc)
        BookDateUtc = _splitDate.Value.Kind == DateTimeKind.Utc ? _splitDate.Value : DateTime.SpecifyKind(_splitDate.Value, DateTimeKind.Utc);
    }
  }

  [DbBackendColumn("SplitBy", Order = 1055)]
  [DataMember]
  public string SplitBy { get; set; }

  [DbBackendColumn("SplitFacts", Order = 1056)]
  public string SplitFactsJson
  {
    // An empty fact array is stored as a null column rather than as "[]".
    get => SplitFacts.Length == 0 ? null : JsonHelper.ObjectToJson(SplitFacts, JsonHelper.CompactSerializerSettings);
    set
    {
      // A blank column, or JSON that deserializes to null, yields an empty array, so SplitFacts is
      // never null after this setter runs.
      if (string.IsNullOrWhiteSpace(value))
        SplitFacts = Array.Empty<SplitFact>();
      else
      {
        SplitFacts = JsonHelper.JsonToObject<SplitFact[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<SplitFact>();
        if (SplitFacts.Length == 0)
          return;
        foreach (var t in SplitFacts)
        {
          if (t.SplitTime is null)
            continue;
          var splitTime = t.SplitTime.Value;
          // UTC values are kept as they are, and so are midnight values, which are treated as
          // date-only. Every other time is relabelled as UTC.
          if (splitTime.Kind == DateTimeKind.Utc || splitTime.TimeOfDay == TimeSpan.Zero)
            continue;
          //Интуитивно видим что смещение в DateTime, а по сути это время создания-Utc
          splitTime = DateTimeExtender.SetKind(splitTime, DateTimeKind.Utc);
          t.SplitTime = splitTime;
        }
      }
    }
  }


  /// <summary>
  /// Facts are kept unique by SplitTo. A new target is appended. For an existing target, only its
  /// time may change: a missing time is filled, and a different time replaces a midnight
  /// (date-only) one. A stored time with a real time of day is never overwritten, and a new fact
  /// without a time changes nothing.
  /// </summary>
  public void AddSplitFact(SplitFact fact)
  {
    if (SplitFacts.Length != 0)
    {
      var existFact = SplitFacts.FirstOrDefault(x => x.SplitTo == fact.SplitTo);
      if (existFact is null)
        SplitFacts = SplitFacts.Concat(new SplitFact[] { fact }).ToArray();
      else
      {
        if (fact.SplitTime != null)
          if (existFact.SplitTime is null || (existFact.SplitTime.Value != fact.SplitTime.Value && existFact.SplitTime.Value.TimeOfDay == TimeSpan.Zero))
            existFact.SplitTime = fact.SplitTime;
      }
    }
    else
      SplitFacts = new[] { fact };
  }
  #endregion Split



  #region OptionalService
  public GdsOptionalService[] GetOptionalServices(DataContext context, bool dropCache = false, bool showMissed = true)
  {
    // _propertyLock serializes these lazy loads with the async reader and SetOptionalServices, so
    // a reload cannot interleave with a replacement of the list.
    _propertyLock.Wait();
    try
    {
      // dropCache forces a reload from storage and discards any unsaved list set earlier.
      if (dropCache)
        _optionalServices = null;

      if (_optionalServices is null)
      {
        _optionalServices = GdsOptionalService.GetServices(context, this.Id);
        // A freshly loaded list matches storage, so the pending-save flag is cleared.
        _saveOptionalServices = false;
      }
      // With showMissed false, a filtered copy is returned and the cached array is left whole.
      return showMissed ? _optionalServices : _optionalServices.Where(x => x.IsMissed == false).ToArray();
    }
    finally
    {
      _propertyLock.Release();
    }
  }


  /// <summary>
  /// Same caching and lock as GetOptionalServices, but the lock is awaited with the cancellation
  /// token. Cancellation while waiting throws before the lock is held, so finally then releases a
  /// lock that was never taken.
  /// </summary>
  public async Task<GdsOptionalService[]> GetOptionalServicesAsync(DataContext context, bool showMissed, CancellationToken ct, bool dropCache = false)
  {
    await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
    try
    {
      if (dropCache)
        _optionalServices = null;

      if (_optionalServices is null)
      {
        var os = await GdsOptionalService.GetServicesAsync(context, Id, ct).ConfigureAwait(false);
        _optionalServices = os;
        _saveOptionalServices = false;
      }
      return showMissed ? _optionalServices : _optionalServices.Where(x => x.IsMissed == false).ToArray();
    }
    finally
    {
      _propertyLock.Release();
    }
  }
  #endregion OptionalService

  public void SetOptionalServices(DataContext context, IEnumerable<GdsOptionalService> gdsOptionalServices) {
      _propertyLock.Wait();
      try {
          // A null sequence becomes an empty array, and an existing array is stored without
          // copying.
          _optionalServices = gdsOptionalServices as GdsOptionalService[] ?? gdsOptionalServices?.ToArray() ?? Array.Empty<GdsOptionalService>();
          _saveOptionalServices = true;

          //Save immediately if booking was stored into DB.
          if (HasDbRecord) {
              // For a booking already in the database, the services are saved at once. The
              // pending-save flag is cleared only when SaveAggregated reports success; otherwise
              // the list stays marked for a later save.
              if (SaveAggregated(new[] { typeof(GdsOptionalService) }, _optionalServices, context, true)) _saveOptionalServices = false;
          }
      }
      finally {
          _propertyLock.Release();
      }

      //Copy optional service attributes to EMDs while the EMD<->Service link is fresh
      var services = _optionalServices.Where(x => !x.IsMissed && string.IsNullOrWhiteSpace(x.EmdNumbersString)).ToArray();
      var linkedServices = _optionalServices.Where(x => !x.IsMissed && !string.IsNullOrWhiteSpace(x.EmdNumbersString)).ToArray();
      //Preload relevant EMDs in one shot to avoid N+1 round-trips per service
      GdsEmd[] allEmds = GetEmds(context);
      // Each distinct EMD number from the linked services is matched to an already loaded EMD.
      // Numbers with no loaded EMD drop out through OfType.
      GdsEmd[] emds = linkedServices.SelectMany(x => x.EmdNumbers).Distinct().Select(x => allEmds.FirstOrDefault(e => e.EmdNumber == x)).OfType<GdsEmd>().ToArray();
      foreach (GdsEmd emd in emds) {
          // An EMD that already has both an RFIC code and subcode is left untouched and not saved.
          // Otherwise it takes the codes from the first linked service, and also any passenger
          // reference, coupons or prices it lacks; a price that is zero counts as lacking.
          if (!string.IsNullOrWhiteSpace(emd.RficCode) && !string.IsNullOrWhiteSpace(emd.RficSubcode)) continue;

          GdsOptionalService optionalService = linkedServices.FirstOrDefault(x => x.HasEmd(emd.EmdNumber));
          if (optionalService == null) continue;

          emd.RficCode = optionalService.RficCode;
          emd.RficSubcode = optionalService.RficSubcode;
          if (string.IsNullOrWhiteSpace(emd.PaxIndex)) emd.AddPaxReference(optionalService.PaxIndex);
          if ((emd.Coupons == null || emd.Coupons.Length == 0) && optionalService.Coupons?.Length > 0) {
              emd.Coupons = optionalService.Coupons;
          }
          if (emd.BasePrice == null || emd.BasePrice.IsZero) emd.BasePrice = optionalService.BasePrice;
          if (emd.Taxes == null || emd.Taxes.IsZero) emd.Taxes = optionalService.Taxes;
          if (emd.TotalPrice == null || emd.TotalPrice.IsZero) emd.TotalPrice = optionalService.TotalPrice;

          emd.Save(context, emd.EditMode);
      }

      //Calculate total EMD price
      CurrentEmdValue = emds.Length == 0 ? MoneyValue.Empty : emds.Where(x => x.IsActual).Sum(x => x.TotalPrice ?? MoneyValue.Empty);

      //Calculate total of other services
      CurrentOptionalServicesValue = services.Length == 0 ? MoneyValue.Empty : services.Sum(x => x.TotalPrice ?? MoneyValue.Empty);

      //Modify pax baggage - 6K service could arrive before segment
      List<PassengerBaggage> baggageMaps = GetAllBaggage(context, true).ToList();
      // Every combination of passenger and segment gets a baggage map. Combinations without a
      // stored map get a new one keyed by booking id, passenger index and segment descriptor hash.
      // This lets baggage services that arrive before their segment data still be attached.
      List<PaxOnSegment> pxSegmentMap = PaxOnSegment.GetAllCombinations(context, this, null);
      foreach (PaxOnSegment pxSegToFind in pxSegmentMap) {
          PassengerBaggage map = baggageMaps.FirstOrDefault(x => x.EqualPaxSegment(pxSegToFind));
          if (map == null) {
              map = new PassengerBaggage(Id, pxSegToFind.PaxIndex, pxSegToFind.SegmentDescriptor.GetStringHash());
              baggageMaps.Add(map);
          }

          // Only EMDs that are not missed, not voided, of the baggage or carry-on service type,
          // and bound to this passenger and segment are used. Services without an EMD are
          // considered only when no such EMD exists.
          GdsEmd[] segmentEmds = emds.Where(x => !x.IsMissed && !x.Voided.HasValue && x.GetOptionalServiceType(context) is OptionalServiceTypeEnum.Baggage or OptionalServiceTypeEnum.CarryOn && x.SamePaxAndSegment(pxSegToFind)).ToArray();
          if (segmentEmds.Length == 0) {
              // Services with RFIC code C that are not declined stand in for an EMD. Their pieces
              // are stored under the service coupon's EMD number and coupon number.
              IEnumerable<GdsOptionalService> noEmdServices = _optionalServices.Where(x => !x.IsMissed && x.RficCode == "C" && x.SamePaxAndSegment(pxSegToFind) && x.Status != GdsOptionalServiceStatusEnum.Declined);
              foreach (GdsOptionalService service in noEmdServices) {
                  GdsOptionalServiceCoupon svcCpn = service.Coupons.FirstOrDefault(x => x.Equals(pxSegToFind.SegmentDescriptor));
                  if (svcCpn == null) continue;

                  BaggagePiece[] mixedPieces = service.GetBaggagePieces(context) ?? Array.Empty<BaggagePiece>();
                  if (map.ExtraBaggage == null || map.ExtraBaggage.Length == 0) {
                      map.ExtraBaggage = new[] { new ExtraBaggageAllowance(mixedPieces, svcCpn.EmdNo, Convert.ToByte(svcCpn.Number)) };
                  }
                  else {
                      // Pieces merge into an existing entry that has no EMD number and the same
                      // coupon number. A new piece is added only when no current piece has the
                      // same description type and is Same as it, so repeated calls do not
                      // duplicate pieces.
                      ExtraBaggageAllowance bagParam = map.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == null && x.EmdCoupon == Convert.ToByte(svcCpn.Number));
                      if (bagParam == null) {
                          map.ExtraBaggage = map.ExtraBaggage.Concat(new[] { new ExtraBaggageAllowance(mixedPieces, svcCpn.EmdNo, Convert.ToByte(svcCpn.Number)) }).ToArray();
                      }
                      else {
                          var pieces = new List<BaggagePiece>(bagParam.BaggagePieces);
                          foreach (BaggagePiece newPiece in mixedPieces) {
                              if (pieces.Any(x => x.BagDescriptionType.GetValueOrDefault() == newPiece.BagDescriptionType.GetValueOrDefault() && x.Same(newPiece))) continue;

                              pieces.Add(newPiece);
                          }
                          bagParam.BaggagePieces = pieces.ToArray();
                          bagParam.IsMissed = false;
                      }
                  }
              }
          }

          foreach (GdsEmd emd in segmentEmds) {
              GdsOptionalServiceCoupon emdCpn = emd.Coupons.FirstOrDefault(x => x.Equals(pxSegToFind.SegmentDescriptor));
              if (emdCpn == null) continue;

              if (map.ExtraBaggage == null || map.ExtraBaggage.Length == 0) {
                  map.ExtraBaggage = new[] { new ExtraBaggageAllowance(emd.GetBaggagePieces(context), emd.EmdNumber, Convert.ToByte(emdCpn.Number)) };
              }
              else {
                  //Remove old ones. EMD should not produce coupon data without EMD number.
                  BaggagePiece[] emdBaggagePieces = emd.GetBaggagePieces(context) ?? Array.Empty<BaggagePiece>();
                  // Once a real EMD covers this passenger and segment, a matching entry without an
                  // EMD number is removed. It matches when its coupon is 0 or the EMD's coupon
                  // number and its pieces are the same as the EMD's, so it is not counted twice.
                  ExtraBaggageAllowance bagParamNoEmd = map.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == null && (x.EmdCoupon == 0 || x.EmdCoupon == Convert.ToByte(emdCpn.Number)) && x.BaggagePieces.Same(emdBaggagePieces));
                  if (bagParamNoEmd != null) {
                      map.ExtraBaggage = map.ExtraBaggage.Except(new[] { bagParamNoEmd }).ToArray();
                  }

                  //Actualize data for EMD parameters
                  ExtraBaggageAllowance bagParam = map.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == emd.EmdNumber && x.EmdCoupon == Convert.ToByte(emdCpn.Number));
                  if (bagParam == null) {
                      map.ExtraBaggage = map.ExtraBaggage.Concat(new[] { new ExtraBaggageAllowance(emdBaggagePieces, emd.EmdNumber, Convert.ToByte(emdCpn.Number)) }).ToArray();
                  }
                  else {
                      bagParam.BaggagePieces = emdBaggagePieces;
                      bagParam.IsMissed = false;
                  }
              }
          }
      }
      // All maps are written back together, including the ones created above for combinations that
      // had no baggage record.
      SetAllBaggage(context, baggageMaps);

      LookupEmdCommercialName(allEmds, _optionalServices);
      _logger.Debug("Optional services set to:\n{@Services}", _optionalServices);
  }
}
