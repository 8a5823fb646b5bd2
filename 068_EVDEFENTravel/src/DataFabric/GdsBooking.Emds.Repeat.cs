/*
 * Keeps a booking's optional services and its issued EMDs in step, and holds more of the booking's
 * persisted columns. SetOptionalServicesAsync stores the services under the property lock and
 * saves them when the booking already has a record. It then fills gaps in the EMDs those services
 * point to, recomputes the two money totals, and rebuilds each passenger-and-segment baggage
 * record from baggage EMDs, or from RFIC "C" services when no such EMD exists. GetEmds and
 * GetEmdsAsync load EMDs once into the shared _emds cache, changing the context's cache and
 * backend hints only for that load; SetEmdsAsync replaces the cache. Several properties load their
 * JSON-backed values lazily through ObjectFabric.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.XPath;
using Newtonsoft.Json;
using QuikGraph;
using Serilog;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.BackendProvider.PostgreSql;
using BrivoLio.Criteria;
using BrivoLio.Group;
using BrivoLio.Translate;
using EVDEFEN.DictSync.Airline;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using BelbeRix.Diagnostics.Serilog;
using EVDEFEN.Processor;
using EVDEFEN.Tasks.Domains;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.DataFabric.Gds.PassengerTypeCode;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        /// <summary>
        /// Устанавливает массив типовых услуг, связанных с этим бронированием.
        /// </summary>
        /// <param name="context">Контекст выполнения операции.</param>
        /// <param name="gdsOptionalServices">Набор типовых услуг.</param>
        /// <param name="ct">Токен отмены операции.</param>
        public async Task SetOptionalServicesAsync(DataContext context, IEnumerable<GdsOptionalService> gdsOptionalServices, CancellationToken ct)
        {
            // Блокировка
            await _propertyLock.WaitAsync(ct).ConfigureAwait(false);
            // The try/finally releases the lock even when the save throws or the token cancels.
            try
            {
                // An array argument is used as is, and any other sequence is copied; a null
                // argument becomes an empty array, so the LINQ calls below never see null.
                _optionalServices = gdsOptionalServices as GdsOptionalService[] ?? gdsOptionalServices?.ToArray() ?? [];
                // The flag is set before saving, so when the booking has no record yet or the save
                // fails, the services stay marked for a later save.
                _saveOptionalServices = true;
                if (HasDbRecord)
                {
                    // The pending flag is cleared only when the aggregated save reports success.
                    if (await SaveAggregatedAsync([typeof(GdsOptionalService)], _optionalServices, context, true, ct).ConfigureAwait(false))
                        _saveOptionalServices = false;
                }
            }
            finally
            {
                // The lock is released here, so the EMD and baggage work below reads
                // _optionalServices without holding it.
                _propertyLock.Release();
            }
            // Non-missed services are split in two: those without EMD numbers are priced as plain
            // optional services, and the rest point to issued EMDs.
            var services = _optionalServices.Where(x => !x.IsMissed && string.IsNullOrWhiteSpace(x.EmdNumbersString)).ToArray();
            var emdServices = _optionalServices.Where(x => !x.IsMissed && !string.IsNullOrWhiteSpace(x.EmdNumbersString)).ToArray();
            var allEmds = GetEmds(context);
            // Each distinct EMD number named by services is resolved against the booking's EMDs,
            // and OfType drops numbers with no loaded EMD. Example: services naming "A", "A" and
            // "B" when only "A" is loaded yield one EMD.
            var emds = emdServices.SelectMany(x => x.EmdNumbers).Distinct().Select(x => allEmds.FirstOrDefault(e => e.EmdNumber == x)).OfType<GdsEmd>().ToArray();

            foreach (var emd in emds)
            {
                // An EMD that already has both RFIC code and subcode is skipped entirely, so its
                // prices and coupons are left as they are.
                if (!string.IsNullOrWhiteSpace(emd.RficCode) && !string.IsNullOrWhiteSpace(emd.RficSubcode))
                    continue;

                // Only the first service that references this EMD supplies the data; other
                // services naming the same EMD are not consulted.
                var svc = emdServices.FirstOrDefault(x => x.HasEmd(emd.EmdNumber));
                if (svc == null)
                    continue;

                emd.RficCode = svc.RficCode;
                emd.RficSubcode = svc.RficSubcode;
                // A passenger reference is added only when the EMD has none.
                if (string.IsNullOrWhiteSpace(emd.PaxIndex))
                    emd.AddPaxReference(svc.PaxIndex);
                // The service's coupons are copied and rebound to this EMD's number, but only when
                // the EMD has no coupons of its own.
                if ((emd.Coupons == null || emd.Coupons.Length == 0) && svc.Coupons?.Length > 0)
                    emd.Coupons = svc.Coupons.Select(cpn => new GdsOptionalServiceCoupon(cpn, emd.EmdNumber)).ToArray();
                // Each amount is filled separately: a null or zero EMD amount takes the service's
                // value, even when that value is null.
                if (emd.BasePrice == null || emd.BasePrice.IsZero)
                    emd.BasePrice = svc.BasePrice;
                if (emd.Taxes == null || emd.Taxes.IsZero)
                    emd.Taxes = svc.Taxes;
                if (emd.TotalPrice == null || emd.TotalPrice.IsZero)
                    emd.TotalPrice = svc.TotalPrice;
                // Each enriched EMD is saved at once with its own edit mode.
                await emd.SaveAsync(context, emd.EditMode, ct).ConfigureAwait(false);
            }

            // Only EMDs referenced by services and marked actual are summed here, with a missing
            // total counting as empty. SetEmdsAsync assigns the same property from all EMDs, so
            // the later of the two calls decides the value.
            CurrentEmdValue         = emds.Length     == 0 ? MoneyValue.Empty : emds.Where(x => x.IsActual).Sum(x => x.TotalPrice ?? MoneyValue.Empty);
            // Only services without EMD numbers are summed, whatever their status.
            CurrentOptionalServicesValue = services.Length == 0 ? MoneyValue.Empty : services.Sum(x => x.TotalPrice ?? MoneyValue.Empty);

            // The baggage is copied into a list so that records for newly seen passenger-segment
            // pairs can be appended and written back together.
            var allBaggage = (await GetAllBaggageAsync(context, true, ct).ConfigureAwait(false)).ToList();
            // Every passenger and segment combination of this booking is visited once.
            var allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, this, null);
            foreach (var paxOnSegment in allPaxOnSegments)
            {
                var paxBaggage = allBaggage.FirstOrDefault(x => x.EqualPaxSegment(paxOnSegment));
                if (paxBaggage == null)
                {
                    // A new record is keyed by booking id, passenger index and a hash of the
                    // segment descriptor, and it is added to the list so that it gets saved.
                    paxBaggage = new PassengerBaggage(Id, paxOnSegment.PaxIndex, paxOnSegment.SegmentDescriptor.GetStringHash());
                    allBaggage.Add(paxBaggage);
                }
                List<GdsEmd> list = new List<GdsEmd>();
                foreach (var emd in emds)
                {
                    // An EMD is collected when it is not missed and not voided, its service type
                    // is baggage or prepaid baggage, and it covers this passenger and segment.
                    if ((emd.IsMissed == false && emd.Voided == null) && (await emd.GetOptionalServiceTypeAsync(context, ct).ConfigureAwait(false) == OptionalServiceTypeEnum.Baggage ||
                        await emd.GetOptionalServiceTypeAsync(context, ct).ConfigureAwait(false) == OptionalServiceTypeEnum.PrepaidBaggage) &&
                        emd.SamePaxAndSegment(paxOnSegment))
                    {
                        list.Add(emd);
                    }
                }
                var hasEmds = list.ToArray(); // Выбираем собранные услуги, соответствующие пассажиру и сегменту в пересчете
                // Services supply baggage requests only when no baggage EMD covers this pair. Only
                // non-missed, non-declined services with RFIC code "C" for the same passenger and
                // segment are used.
                if(hasEmds.Length == 0)
                {
                    var svcs = _optionalServices.Where(x => !x.IsMissed && x.RficCode == "C" &&
                        x.SamePaxAndSegment(paxOnSegment) && x.Status != GdsOptionalServiceStatusEnum.Declined);
                    foreach (var svc in svcs)
                    {
                        // A service with no coupon for this segment adds nothing.
                        var svcCpn = svc.Coupons.FirstOrDefault(x => x.Equals(paxOnSegment.SegmentDescriptor));
                        if (svcCpn == null)
                            continue;
                        // Null baggage pieces are treated as an empty set.
                        var newPieces = await svc.GetBaggagePiecesAsync(context, ct).ConfigureAwait(false) ?? [];
                        if (paxBaggage.ExtraBaggage == null || paxBaggage.ExtraBaggage.Length == 0)
                        {
                            // Convert.ToByte throws when the coupon number is outside 0 to 255.
                            paxBaggage.ExtraBaggage = [new ExtraBaggageAllowance(newPieces, svcCpn.EmdNo, Convert.ToByte(svcCpn.Number))];
                        }
                        else
                        {
                            // New pieces are merged only into an entry with no EMD number and the
                            // same coupon number, so entries already tied to an EMD are never
                            // merged into.
                            var bag = paxBaggage.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == null && x.EmdCoupon == Convert.ToByte(svcCpn.Number));
                            if (bag == null)
                            {
                                paxBaggage.ExtraBaggage = paxBaggage.ExtraBaggage.Concat([new ExtraBaggageAllowance(newPieces, svcCpn.EmdNo, Convert.ToByte(svcCpn.Number))]).ToArray();
                            }
                            else
                            {
                                var baggagePieces = new List<BaggagePiece>(bag.BaggagePieces);
                                foreach (var newPiece in newPieces)
                                {
                                    // A piece is skipped when an existing piece has the same
                                    // description type, with null treated as the default, and Same
                                    // reports it equal. Example: existing [X] plus new [X, Y]
                                    // gives [X, Y].
                                    if (baggagePieces.Any(x => x.BagDescriptionType.GetValueOrDefault() == newPiece.BagDescriptionType.GetValueOrDefault() && x.Same(newPiece)))
                                        continue;
                                    baggagePieces.Add(newPiece);
                                }
                                bag.BaggagePieces = baggagePieces.ToArray();
                                // Clearing IsMissed marks the merged request as present again.
                                bag.IsMissed      = false;
                            }
                        }
                    }
                }
                foreach (var emd in hasEmds)
                {
                    var emdCpn = emd.Coupons.FirstOrDefault(x => x.Equals(paxOnSegment.SegmentDescriptor)); // Определяем купон типовой услуги, который покрывает текущее сочетание пассажира и сегмента рейса
                    // An EMD with no coupon for this segment contributes nothing to this pair.
                    if (emdCpn == null)
                        continue;
                    if (paxBaggage.ExtraBaggage == null || paxBaggage.ExtraBaggage.Length == 0) // Если список сохраняемого запроса на багаж не существует
                    {
                        paxBaggage.ExtraBaggage = [new ExtraBaggageAllowance(await emd.GetBaggagePiecesAsync(context, ct).ConfigureAwait(false), emd.EmdNumber, Convert.ToByte(emdCpn.Number))]; // Делаем список запросов на багаж состоящим из нового сфомированного запроса
                    }
                    else
                    {
                        var emdBaggagePieces = await emd.GetBaggagePiecesAsync(context, ct).ConfigureAwait(false) ?? [];
                        // A matching service-derived request has no EMD number, coupon 0 or the
                        // same coupon, and the same pieces. It is removed so the EMD entry
                        // replaces it instead of duplicating it. Example: a service entry for
                        // coupon 1 holding one piece, followed by an EMD for coupon 1 with that
                        // same piece, leaves only the EMD entry.
                        var bagRequest = paxBaggage.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == null && (x.EmdCoupon == 0 || x.EmdCoupon == Convert.ToByte(emdCpn.Number)) && x.BaggagePieces.Same(emdBaggagePieces)); // Определяем запросы на багаж, которые присутствуют в текущей услуге
                        if (bagRequest != null)
                            paxBaggage.ExtraBaggage = paxBaggage.ExtraBaggage.Except([bagRequest]).ToArray();
                        var bag = paxBaggage.ExtraBaggage.FirstOrDefault(x => x.EmdNumber == emd.EmdNumber && x.EmdCoupon == Convert.ToByte(emdCpn.Number)); // Ищем запросы на багаж, имеющие в качестве источника EMD-S, из обработки которого поступил текущий запрос
                        
                        // With no entry yet for this EMD and coupon, a new one is appended.
                        if(bag == null)
                        {
                            paxBaggage.ExtraBaggage = paxBaggage.ExtraBaggage.Concat([new ExtraBaggageAllowance(emdBaggagePieces, emd.EmdNumber, Convert.ToByte(emdCpn.Number))]).ToArray();
                        }
                        else
                        {
                            // An existing EMD entry has its pieces replaced outright, not merged
                            // as service pieces are above.
                            bag.BaggagePieces     = emdBaggagePieces;
                            bag.IsMissed          = false;
                        }
                    }
                }
            }
            // All baggage records, new ones included, are written back in one call after every
            // pair has been handled.
            await SetAllBaggageAsync(context, allBaggage, ct).ConfigureAwait(false);
            // Names are filled for all of the booking's EMDs, not only those referenced by
            // services.
            LookupEmdCommercialName(allEmds, _optionalServices);
            _logger.Debug("Optional services set to:\n{Services}", string.Join("\n", _optionalServices.Select(x => x.ToString())));
        }

        /// <summary>
        /// Ищет необходимые данные в таблице билетов.
        /// </summary>
        /// <param name="context">Контекст выполнения операции.</param>
        public void LookupOptionalServiceTicketNumbers(DataContext context)
        {
            // Without services there is nothing to match, and tickets are not loaded.
            if (_optionalServices == null || _optionalServices.Length == 0)
                return;

            // Ticket references that do not resolve to a ticket are dropped by OfType.
            var tickets = GetTickets(context).Select(x => x.GetTicket(context)).OfType<GdsTicket>().ToArray();
            if (tickets.Length == 0)
                return;

            foreach (var optionalService in _optionalServices)
            {
                // A ticket matches when its passenger tattoo equals the service's passenger index
                // and each service coupon has a ticket coupon with the same departure, arrival,
                // carrier, flight number (compared by FlightNumberComparer) and departure date. A
                // service with no coupons matches every ticket of that passenger, because All on
                // an empty set is true.
                var tktByCpn = tickets.Where(tkt =>
                    optionalService.Coupons.All(sCpn =>
                        tkt.Coupons.Any(tCpn =>
                            (tCpn.DepartureCode == sCpn.DepartureCode) &&
                            (tCpn.ArrivalCode == sCpn.ArrivalCode) &&
                            (tCpn.CarrierCode == sCpn.CarrierCode) &&
                            FlightNumberComparer.Default.Equals(tCpn.FlightNo, sCpn.FlightNumber) &&
                            (tCpn.DepartureDateTime?.Date == sCpn.DepartureDate.Date)) &&
                    PaxTattoosComparer.Default.Equals(tkt.PaxTatoo, optionalService.PaxIndex))).ToArray();
                // A ticket number is assigned only when exactly one ticket matches; with none or
                // several, TicketNumber keeps its previous value.
                if (tktByCpn.Length == 0)
                {
                    var pax = GetPassengers(context).FirstOrDefault(pax => pax.PaxIndex == optionalService.PaxIndex);
                }
                else if (tktByCpn.Length > 1)
                {
                    var pax = GetPassengers(context).FirstOrDefault(pax => pax.PaxIndex == optionalService.PaxIndex);
                }
                else
                    optionalService.TicketNumber = tktByCpn[0].TicketNo;
            }
        }

        /// <summary>
        /// Определяет название услуги (EMD) если таковая не определена в самом EMD
        /// </summary>
        /// <param name="emds">Услуги</param>
        /// <param name="optionalServices">Типовые услуги</param>
        public static void LookupEmdCommercialName(IEnumerable<GdsEmd> emds, GdsOptionalService[] optionalServices)
        {
            // Null EMDs, null services or an empty service array leave every EMD unchanged.
            if (emds == null || optionalServices == null || optionalServices.Length == 0)
                return;

            foreach (var emd in emds)
            {
                // An EMD that already has a name keeps it.
                if(emd.CommercialName != null)
                    continue;
                // The name comes from the first service with the same RFIC code and subcode, and
                // it stays null when no service matches.
                emd.CommercialName = optionalServices.FirstOrDefault(x => x.RficCode == emd.RficCode && x.RficSubcode == emd.RficSubcode)?.CommercialName;
                // With no name found, the coupons are left untouched.
                if (emd.CommercialName == null)
                {
                    continue;
                }
                if(emd.Coupons != null)
                {
                    foreach(var cupon in emd.Coupons)
                    {
                        // Only coupons without a description take the EMD's name.
                        cupon.Description ??= emd.CommercialName;
                    }
                }
                
            }
        }

        /// <summary>
        /// Удобный метод получения массива выданных услуг.
        /// </summary>
        /// <param name="context">Контекст выполнения операции.</param>
        public GdsEmd[] GetEmds(DataContext context)
        {
            // The cache is filled on the first call and returned afterwards without a reload,
            // until SetEmdsAsync or GetEmdsAsync with dropCache replaces it.
            if (_emds == null)
            {
                var cacheUse = context.CacheUse;
                try
                {
                    // ForceRead is added on top of the caller's cache flags for this load only.
                    context.CacheUse |= CacheUseHint.ForceRead;
                    _emds = GdsEmd.GetBookingEmds(context, Id);
                }
                finally
                {
                    // The caller's flags are restored even when the load throws, because the
                    // context belongs to the caller.
                    context.CacheUse = cacheUse;
                }
            }
            return _emds;
        }

        /// <summary>
        /// Удобный асинхронный метод получения массива выданных услуг.
        /// </summary>
        /// <param name="context">Контекст выполнения операции.</param>
        /// <param name="ct">Токен отмены операции.</param>
        /// <param name="dropCache">Сбрасывать кэш записей БД.</param>
        public async Task<GdsEmd[]> GetEmdsAsync(DataContext context, CancellationToken ct, bool dropCache = false)
        {
            // With dropCache the EMDs are reloaded even when cached.
            if (dropCache || _emds == null)
            { 
                var cacheUse = context.CacheUse;
                var backendHints = context.BackendHints;
                try
                {
                    // With dropCache, ForceRead and ForceMaster are added to the caller's flags.
                    // Otherwise both values are replaced outright with Read and ForceMaster for
                    // this load.
                    if (dropCache)
                    {
                        context.CacheUse |= CacheUseHint.ForceRead;
                        context.BackendHints |= BackendHintEnum.ForceMaster;
                    }
                    else
                    {
                        context.CacheUse = CacheUseHint.Read;
                        context.BackendHints = BackendHintEnum.ForceMaster;
                    }
                    var emds = await GdsEmd.GetBookingEmdsAsync(context, Id, ct, true).ConfigureAwait(false);
                    _emds = emds;
                }
                finally
                {
                    // Both values are restored in finally, so the caller's context is unchanged
                    // after success or failure.
                    context.CacheUse = cacheUse;
                    context.BackendHints = backendHints;
                }
            }
            return _emds;
        }

        /// <summary>
        /// Устанавливает массив выданных услуг.
        /// </summary>
        /// <param name="context">Контекст выполнения запроса.</param>
        /// <param name="emds">Массив выданных услуг.</param>
        /// <param name="ct">Токен отмены операции.</param>
        public async Task SetEmdsAsync(DataContext context, IEnumerable<GdsEmd> emds, CancellationToken ct)
        {
            // Duplicates by EMD number are removed, keeping the first of each; null input gives an
            // empty array.
            _emds = emds?.DistinctBy(x => x.EmdNumber).ToArray() ?? [];
            // Names are filled from the services held at the time of the call.
            LookupEmdCommercialName(_emds, _optionalServices);
            // Only for a persisted booking are EMDs linked to its id when unset and saved when
            // they have no record.
            if (HasDbRecord)
            {
                foreach (var emd in _emds)
                {
                    emd.GdsBookingId ??= Id;
                    if (!emd.HasDbRecord)
                        await emd.SaveAsync(context, emd.EditMode, ct).ConfigureAwait(false);
                }
            }
            // Unlike SetOptionalServicesAsync, this sums every actual EMD of the booking.
            CurrentEmdValue = _emds.Length == 0 ? MoneyValue.Empty : _emds.Where(x => x.IsActual).Sum(x => x.TotalPrice ?? MoneyValue.Empty);
            foreach (var emd in _emds)
            {
                // A missing IATA code is taken from the ticket named by the EMD, when that ticket
                // is found.
                if(string.IsNullOrWhiteSpace(emd.Iata) && !string.IsNullOrWhiteSpace(emd.TicketNumber))
                {
                    var tkt = await GdsTicket.GetTicketAsync(emd.TicketNumber, context, GdsType, ct).ConfigureAwait(false);
                    if (tkt != null)
                    {
                        emd.Iata = tkt.IATA;
                    }
                }
                // Every EMD is saved again after the IATA lookup, whether or not the booking has a
                // record.
                await emd.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Получает или задает сумму всех типовых услуг, которые относятся к текущему бронированию.
        /// Устанавливается при вызове <see cref="SetOptionalServicesAsync(DataContext,IEnumerable{GdsOptionalService},CancellationToken)"/>.
        /// </summary>
        [DbBackendColumn(nameof(CurrentOptionalServicesValue), Order = 1060, ConvertTo = typeof(string))]
        [DataMember]
        public MoneyValue CurrentOptionalServicesValue { get; private set; }

        /// <summary>
        /// Получает или задает сумму всех услуг, выданных к текущему бронированию.
        /// Устанавливается при вызове <see cref="SetEmdsAsync(DataContext,IEnumerable{GdsEmd},CancellationToken)"/>.
        /// </summary>
        [DbBackendColumn(nameof(CurrentEmdValue), Order = 1061, ConvertTo = typeof(string))]
        [DataMember]
        public MoneyValue CurrentEmdValue { get; private set; }

        /// <summary>
        /// Код ОТП, от которой было принято бронирование.
        /// </summary>
        [DbBackendColumn(MaxLength = 20, Order = 1062)]
        [DataMember]
        public string OpenPcc { get; set; }

        /// <summary>
        /// Коды пользователей, которые заблокировали бронирование для обработки.
        /// </summary>
        [DbBackendColumn("PccBan", Order = 1062)]
        [JsonIgnore]
        protected string PccBanString { get; set; }

        /// <summary>
        /// Коды пользователей, которые заблокировали бронирование для обработки.
        /// </summary>
        public string[] PccBans
        {
            // Blank storage reads as an empty array; otherwise the string is split on commas and
            // empty pieces are dropped.
            get => string.IsNullOrWhiteSpace(PccBanString)
                ? Array.Empty<string>()
                : PccBanString.Split([','], StringSplitOptions.RemoveEmptyEntries);
            // Null or an empty array stores null; otherwise blank codes and duplicates are removed
            // before joining. Example: ["A", "", "A", "B"] stores "A,B".
            [param: AllowNull]
            set =>
                PccBanString = (value != null) && (value.Length > 0)
                    ? string.Join(",", value.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct())
                    : null;
        }

        /// <summary>
        /// Дата удаления персональных данных.
        /// </summary>
        [DbBackendColumn(Order = 1063)]
        [DataMember]
        public DateTime? PersonalDataDestroyed { get; set; }

        /// <summary>
        /// Признак того, что бронирование имеет неполностью выписанные билеты.
        /// </summary>
        [DbBackendColumn(nameof(PartiallyTicketed), Order = 1064)]
        [DataMember]
        public bool? PartiallyTicketed { get; set; }

        /// <summary>
        /// Внутренне представление.
        /// </summary>
        [DbBackendColumn("TKIndicators", Order = 1065)]
        public string TkIndicatorsString
        {
            // Values are joined with ";" and an empty or null array stores null. The setter splits
            // on both "," and ";", so "X,Y;Z" reads as three items and is written back as "X;Y;Z";
            // empty items such as in "X;;Y" are kept.
            get => TkIndicators is { Length: > 0 }
                 ? string.Join(";", TkIndicators)
                 : null;
            set => TkIndicators = string.IsNullOrWhiteSpace(value)
                 ? Array.Empty<string>()
                 : value.Split([',', ';']);
        }

        /// <summary>
        /// Индикаторы ТК-пометок.
        /// </summary>
        /// <see cref="StandardTgRecordIndicationsEnum"/>
        [DataMember]
        public string[] TkIndicators { get; set; }

        /// <summary>
        /// Время последней оптимизации записи бронирования.
        /// </summary>
        [DbBackendColumn(nameof(LastOptimizationTime), Order = 1066)]
        public DateTime? LastOptimizationTime { get; set; }

        /// <summary>
        /// Получает или задает историю уделенных сегментов направления.
        /// </summary>
        [DataMember]
        public ItineraryHistory ItineraryHistory
        {
            get
            {
                // The first read loads the JSON column, whose setter fills _itineraryHistory and
                // sets the loaded flag.
                if (!IsItineraryHistoryJsonLoaded)
                    ObjectFabric.FillLazyLoadProperty(this, nameof(ItineraryHistoryJson));
                return _itineraryHistory;
            }
            // This setter does not touch the loaded flag, so a later read can still trigger the
            // lazy load.
            private set => _itineraryHistory = value;
        }

        /// <summary>
        /// Внутренне представление.
        /// </summary>
        [DbBackendColumn("ItineraryHistory", LazyLoadImplemented = true, Order = 1067)]
        public string ItineraryHistoryJson
        {
            get
            {
                if (!IsItineraryHistoryJsonLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, nameof(ItineraryHistoryJson));
                }
                // The column value is serialized from the current ItineraryHistory, so in-memory
                // changes are what gets stored.
                return JsonHelper.ObjectToJson(ItineraryHistory, JsonHelper.CompactSerializerSettings);
            }
            set
            {
                // Marking the value as loaded stops later reads from calling FillLazyLoadProperty
                // again and overwriting this value.
                ItineraryHistory = JsonHelper.JsonToObject<ItineraryHistory>(value, JsonHelper.CompactSerializerSettings);
                IsItineraryHistoryJsonLoaded = true;
            }
        }

        /// <summary>
        /// Проверяет была ли уже загружена переменная <see cref="ItineraryHistoryJson"/>.
        /// </summary>
        public bool IsItineraryHistoryJsonLoaded { get; set; }

        /// <summary>
        /// Признак группового бронирования.
        /// </summary>
        [DbBackendColumn("IsGroup", Order = 1068)]
        [DataMember]
        public bool? IsGroupBooking { get; set; }

        /// <summary>
        /// Время обнаружения изменений в багаже.
        /// </summary>
        [DbBackendColumn("BaggageChanged", Order = 1070)]
        [DataMember]
        public DateTime? BaggageChangeDetected { get; set; }

        /// <summary>
        /// Время восстановления истории.
        /// </summary>
        [DbBackendColumn(nameof(HxRecovered), Order = 1070)]
        [DataMember]
        public DateTime? HxRecovered { get; set; }

        /// <summary>
        /// Записи о связке сегментов с поставщиками.
        /// </summary>
        [DataMember]
        public SupplierRef[] SupplierRefs
        {
            get
            {
                if (!IsSupplierRefsJsonLoaded)
                    ObjectFabric.FillLazyLoadProperty(this, nameof(SupplierRefsJson));
                // The same lazy-load pattern is used as for the itinerary history; an unset value
                // reads as an empty array.
                return _supplierRefs ?? Array.Empty<SupplierRef>();
            }
            [param: AllowNull]
            set
            {
                _supplierRefs = value;
                // Setting the flag keeps a later read from replacing the assigned value with the
                // stored one.
                IsSupplierRefsJsonLoaded = true;
            }
        }
    }
}
