/*
 * Records how a GDS booking's fare costs changed between earlier and current price quotes, as one
 * persisted fact per previous PCC, pricing PCC and issuing carrier, with per-quote detail rows
 * stored as aggregated children. Facts come from two factories: one compares actual quotes against
 * matching previous ones, the other copies existing facts with a new date, change type and reason.
 * Both factories add an "AnalyticalData" token and, unless the change is a virtual rebook, hand
 * the new facts to Notify, which may send a price-change email. Details live in _details, filled
 * by SetDetails or loaded lazily by GetDetailsAsync, and are written in OnAfterSave once the
 * parent row has its generated Index. SetDetails also derives Increase, IncreasePercent and
 * Currency from the detail grand totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.DataFabric
{
    [DbBackendTable("GdsBookingCostsChangeFact")]
    [DataContract]
    public class GdsBookingCostsChangeFact : PersistentObject
    {
        /// <summary>
        /// Конструктор для процедуры редактирования.
        /// </summary>
        public GdsBookingCostsChangeFact(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// Конструктор для процедуры сохранения в БД.
        /// </summary>
        private GdsBookingCostsChangeFact(GdsEnum gds, DateTime changed, string bookingId,
            BookingCostsChangeTypeEnum changeType, PaxCostsIncreases increases,
            IEnumerable<GdsBookingCostsChangeFactDetails> details, string reason, string issuingCarrier,
            string previousPcc, string rebookPcc, string pricingPcc, Guid? instanceId, string countryCode, 
            string requestRunInfo, Guid? optimizationId)
            : base(true)
        {
            // Index still has its default value here, so the detail rows SetDetails creates take
            // that value; OnAfterSave later gives them the saved row's Index.
            GdsBookingId = bookingId;
            Changed = changed;
            ChangeType = changeType;
            Increases = increases;
            PreviousPcc = previousPcc;
            RebookPcc = rebookPcc;
            PricingPcc = pricingPcc;
            CountryCode = countryCode;

            // When details is null, Increase, IncreasePercent and Currency keep their defaults and
            // gds is not used; CloneAsync relies on this and sets those values itself afterwards.
            if (details != null)
                SetDetails(details, changed, countryCode, gds.ToString());

            Reason = reason;
            IssuingCarrier = issuingCarrier;
            InstanceId = instanceId;
            RequestRunInfo = requestRunInfo;
            // Every fact built through this constructor, clones included, carries the
            // CreateSnapshot save hint.
            SaveHint = PersistentObjectSaveHint.CreateSnapshot;
            OptimizationId = optimizationId;
        }

        /// <summary>
        /// Builds no facts of its own: each input fact is cloned, so its details, Increases and
        /// totals carry over, and only Changed, ChangeType and Reason are replaced. Nothing is
        /// saved here.
        /// </summary>
        public static async Task<GdsBookingCostsChangeFact[]> CreateGdsBookingCostsChangeFactsAsync(DataContext context, DateTime changed,
            BookingCostsChangeTypeEnum changeType, IEnumerable<GdsBookingCostsChangeFact> virtualFacts, string reason)
        {
            // Создаем копии с новыми датой и причиной.
            var result = new List<GdsBookingCostsChangeFact>();
            foreach (var fact in virtualFacts)
            {
                // CloneAsync loads the source's details from storage first if they have not been
                // loaded, so the copy always has its detail rows.
                var newFact = await fact.CloneAsync(context);
                newFact.Changed = changed;
                newFact.ChangeType = changeType;
                newFact.Reason = reason;
                result.Add(newFact);
            }

            context.AddToken("AnalyticalData", false);
            if (changeType != BookingCostsChangeTypeEnum.VirtualRebook)
                Notify(context, result);
            return result.ToArray();
        }

        /// <summary>
        /// Sends only when the context holds exactly one Scheme, its SchemeType is a
        /// GdsOptimizationSchemeType, and that type has a threshold; otherwise it returns silently.
        /// </summary>
        private static void Notify(DataContext context, List<GdsBookingCostsChangeFact> changeFacts)
        {
            var sc = context.GetObjects<Scheme>(false).ToArray();
            if (sc.Length != 1)
                return;
            if (sc[0].SchemeType is not GdsOptimizationSchemeType st)
                return;

            decimal? threshold = st.PriceChangeNotificationThresholdPercent;
            if (threshold == null)
                return;

            // The absolute value is compared, so price drops notify too: with a threshold of 5,
            // facts at -7 and 3 percent send only the -7 fact. Facts with a null IncreasePercent
            // are never sent.
            var toSend = changeFacts.Where(x => x.IncreasePercent != null && Math.Abs(x.IncreasePercent.Value) >=
                threshold.Value).ToArray();
            if (toSend.Length == 0)
                return;

            GdsBookingCostsChangeEmail.Send(context, toSend, sc[0], st);
        }

        /// <summary>
        /// Returns an empty array when there are no actual quotes, and treats null previous quotes
        /// as none. One fact is produced for each combination of previous PCC, pricing PCC and
        /// issuing carrier that has at least one changed quote.
        /// </summary>
        public static GdsBookingCostsChangeFact[] CreateGdsBookingCostsChangeFacts(
            DataContext context,
            DateTime changed,
            GdsBooking book,
            BookingCostsChangeTypeEnum changeType,
            GdsPQ[] previousPqs,
            GdsPQ[] actualPqs,
            string reason, SchemeInstance instance, string rebookPcc = null, 
            Guid? optimizationId = null)
        {
            if (actualPqs is null || actualPqs.Length == 0)
                return Array.Empty<GdsBookingCostsChangeFact>();

            previousPqs ??= Array.Empty<GdsPQ>();

            var result = new List<GdsBookingCostsChangeFact>();

            var issuingCarriers = actualPqs.Select(x => x.CarrierCode).Distinct().ToArray();
            // If previousPqs is empty, this list is empty and the outer loop below yields no facts
            // at all.
            var previousPccs = previousPqs.Select(x => x.PCC).Distinct().ToArray();
            var pricingPccs = actualPqs.Select(x => x.PCC).Distinct().ToArray();

            // Чтобы не считать заново издержки на по сегментам. Они могут попадаться в разных ТТ.
            HashSet<string> handledTattoos = new();

            var countryCode = book.GetHomePlace(context)?.CountryCode;

            // handledTattoos is shared across every combination, so each quote adds detail rows
            // only the first time it is met. For example, with previous PCCs A and B, pricing PCC
            // P and carrier SU, only A×P×SU gets details. B×P×SU finds every tattoo already
            // handled and adds no fact.
            foreach (var previousPcc in previousPccs)
            {
                foreach (var pricingPcc in pricingPccs)
                {
                    foreach (var issuingCarrier in issuingCarriers)
                    {
                        var allPqs = actualPqs
                            .Where(x => x.PCC == pricingPcc && x.CarrierCode == issuingCarrier)
                            .ToArray();
                        var detailsList = new List<GdsBookingCostsChangeFactDetails>();

                        foreach (var pq in allPqs)
                        {
                            if (!handledTattoos.Add(pq.Tattoo))
                                continue;

                            // An old quote is matched first on the same segments and at least one
                            // shared passenger, then on the same segments compared by points. The
                            // previous PCC of the current iteration plays no part in the match. If
                            // nothing matches, every old value in the detail below is null.
                            var sameOldPq = previousPqs.FirstOrDefault(
                                    x => x.SameSegments(pq)
                                         && x.HasOneOfPaxes(pq.PaxIndexes))
                                            ?? previousPqs.FirstOrDefault(
                                                x => x.SameSegmentsByPoints(pq)
                                                     && x.HasOneOfPaxes(pq.PaxIndexes));

                            var sg = new List<GdsBookingCostsChangeFactDetails.SegmentInfo>();
                            foreach (var descriptor in pq.FlightSegmentValuedDescriptors)
                            {
                                // An old segment is matched by Equals on the descriptor. Without a
                                // match, the old segment number becomes 0 and the old class and
                                // fare basis become null.
                                var oldDescriptor =
                                    sameOldPq?.FlightSegmentValuedDescriptors.FirstOrDefault(x =>
                                        x.Equals(descriptor));
                                var si = new GdsBookingCostsChangeFactDetails.SegmentInfo(
                                    oldDescriptor?.SegmentNumber ?? 0,
                                    descriptor.SegmentNumber,
                                    descriptor.CarrierCode,
                                    descriptor.FlightNumber,
                                    descriptor.DepartureCode,
                                    descriptor.ArrivalCode,
                                    descriptor.DepartureDateTime,
                                    descriptor.StatusCode,
                                    oldDescriptor?.ReservationClassCode,
                                    descriptor.ReservationClassCode,
                                    oldDescriptor?.FareBasis,
                                    descriptor.FareBasis);
                                sg.Add(si);
                            }

                            // Old and new base fare, equivalent fare, tax and total are each
                            // passed as separate amount and currency values. The new base fare is
                            // required, while the other new values and all old values may be null.
                            GdsBookingCostsChangeFactDetails details = new(pq.PaxType, pq.PaxIndexes,
                                pq.CarrierCode, sg, sameOldPq?.BaseFare.Amount, sameOldPq?.BaseFare.Currency,
                                pq.BaseFare.Amount, pq.BaseFare.Currency,
                                sameOldPq?.EquivFare?.Amount, sameOldPq?.EquivFare?.Currency,
                                pq.EquivFare?.Amount, pq.EquivFare?.Currency,
                                sameOldPq?.Tax?.Amount, sameOldPq?.Tax?.Currency,
                                pq.Tax?.Amount, pq.Tax?.Currency,
                                sameOldPq?.Total?.Amount, sameOldPq?.Total?.Currency,
                                pq.Total?.Amount, pq.Total?.Currency);
                            // Quotes with no change are dropped. A combination left with no detail
                            // rows is skipped entirely at the next check.
                            if (details.HasChanges)
                                detailsList.Add(details);
                        }

                        if (detailsList.Count == 0)
                            continue;

                        // Passenger increases are computed from every actual quote of this PCC and
                        // carrier, including handled or unchanged ones, against all previous
                        // quotes, in the first detail's new total currency.
                        var increases = new PaxCostsIncreases(context, book, allPqs, previousPqs,
                            detailsList.FirstOrDefault()
                                ?.NewTotalCurrency);
                        // RebookPcc falls back to the pricing PCC when no rebookPcc is given.
                        // Without an instance, InstanceId becomes Guid.Empty rather than null, and
                        // RequestRunInfo becomes null.
                        result.Add(new GdsBookingCostsChangeFact(book.GdsType, changed,
                            book.Id,
                            changeType,
                            increases,
                            detailsList,
                            reason,
                            issuingCarrier,
                            previousPcc,
                            rebookPcc ?? pricingPcc,
                            pricingPcc,
                            instance?.GuidId ?? Guid.Empty,
                            countryCode, instance?.RequestRunInfo,
                            optimizationId));
                    }
                }
            }

            // The token is added even when the result is empty, before any notification is
            // attempted.
            context.AddToken("AnalyticalData", false);
            // Если обмен не виртуальный - оповещаем ответственных об изменениях цены.
            if (changeType != BookingCostsChangeTypeEnum.VirtualRebook)
                Notify(context, result);
            return result.ToArray();
        }

        /// <summary>
        /// Идентификатор, генерируемый Backend и никак не связанный с Id из GDS.
        /// </summary>
        [DbBackendColumn("Id", IsDbAutogenerate = true, IsKey = true, Order = 1)]
        [DataMember]
        public long Index
        {
            get;
            set;
        }

        /// <summary>
        /// Id is the text form of the database-generated Index; setting it parses the text as a
        /// long, so non-numeric text throws.
        /// </summary>
        public override string Id
        {
            get => Index.ToString();
            protected set => Index = long.Parse(value);
        }

        /// <summary>
        /// A stored fact is selected by its generated Id column alone.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var list = new List<BackendParameter>
            {
                new BackendParameter("Id", Index),
            };

            return list;
        }

        /// <summary>
        /// Идентификатор бронирования
        /// </summary>
        [DbBackendColumn("BookingId", MaxLength = 45, Order = 10, IsNullable = false)]
        [DbForeignKey("_bid", typeof(GdsBooking), "GdsBookingId", DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
        [DbIndex("_bookid", 1)]
        [DataMember]
        public string GdsBookingId { get; set; } = "";

        /// <summary>
        /// Null means the details are neither loaded nor set; an empty array means they were loaded
        /// and there were none.
        /// </summary>
        private GdsBookingCostsChangeFactDetails[] _details;

        public async Task<IEnumerable<GdsBookingCostsChangeFactDetails>> GetDetailsAsync(DataContext context,
            CancellationToken ct)
        {
            // Once cached, the same array is returned without querying, and the cancellation token
            // is not consulted.
            if (_details != null)
                return _details;
            var list = await GetAggregatedAsync<GdsBookingCostsChangeFactDetails>(context, ct);
            // A null query result is replaced with an empty array, so later calls also skip the
            // query.
            _details = list?.ToArray() ?? Array.Empty<GdsBookingCostsChangeFactDetails>();
            return _details;
        }

        [DataMember]
        public DateTime Changed
        {
            get => _changed;
            // Values assigned through the property are rounded to whole seconds; the database
            // column maps the backing field, not the property.
            internal set => _changed = value.RoundToSeconds();
        }

        [DbBackendColumn("Changed", Order = 11, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        private DateTime _changed;

        /// <summary>
        /// Тип изменения - OBT, реальный обмен, виртуальный обмен.
        /// </summary>
        [DataMember]
        [DbBackendColumn("ChangeType", ConvertTo = typeof(string), MaxLength = 20, Order = 15)]
        public BookingCostsChangeTypeEnum ChangeType { get; set; }

        /// <summary>
        /// Увеличение/снижение стоимости бронирования в данной валюте данного сборщика.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Increase", Order = 21)]
        public decimal Increase { get; set; }

        /// <summary>
        /// Pairs the stored Increase amount with the stored Currency.
        /// </summary>
        public MoneyValue GetIncreaseMoney() => new(Increase, Currency);

        /// <summary>
        /// Увеличение стоимости бронирования в процентах данного сборщика.
        /// </summary>
        [DataMember]
        [DbBackendColumn("IncreasePercent", Order = 22)]
        public decimal? IncreasePercent { get; set; }

        /// <summary>
        /// Валюта бронирования
        /// </summary>
        [DataMember]
        [DbBackendColumn("Currency", MaxLength = 3, FixedLength = true, Order = 20)]
        public string Currency { get; set; } = "";

        /// <summary>
        /// OrderId рабочей инструкции
        /// </summary>
        [DataMember]
        [DbBackendColumn("InstanceId", Order = 25)]
        [DbIndex("_instanceid", 1)]
        public Guid? InstanceId { get; set; }

        /// <summary>
        /// Идентификатор перевыставителя.
        /// </summary>
        [DataMember]
        [DbBackendColumn("IssuingCarrier", MaxLength = 2, FixedLength = true, Order = 19)]
        public string IssuingCarrier { get; set; } = "";

        /// <summary>
        /// Причины изменения цены.
        /// </summary>
        [DbBackendColumn("Reason", Order = 30)]
        public string Reason { get; set; }

        /// <summary>
        /// Все причины изменения цены.
        /// </summary>
        [DataMember]
        [Obsolete("Use GetDetailsAsync()")]
        public PaxCostsIncreases Increases { get; set; } = new PaxCostsIncreases();

        /// <summary>
        /// Сериализация "Increases".
        /// </summary>
        [DbBackendColumn("Increases", Order = 35)]
        public string IncreasesString
        {
            // A null or empty Increases is stored as a null column rather than as an empty JSON
            // value.
            get =>
                Increases == null || Increases.Count == 0
                    ? null
                    : JsonHelper.ObjectToJson(Increases, JsonHelper.CompactSerializerSettings);
            // A blank column yields an empty PaxCostsIncreases. Text that fails to deserialise as
            // compact JSON is parsed with PaxCostsIncreases.Parse instead, whose exceptions are
            // not caught.
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    Increases = new PaxCostsIncreases();
                    return;
                }

                try
                {
                    Increases = JsonHelper.JsonToObject<PaxCostsIncreases>(value, JsonHelper.CompactSerializerSettings);
                }
                catch (Exception)
                {
                    Increases = PaxCostsIncreases.Parse(value);
                }
            }
        }

        /// <summary>
        /// ИД предыдущего котируемого ПЦЦ
        /// </summary>
        [DbBackendColumn("PreviousPcc", Order = 40)]
        public string PreviousPcc { get; set; }

        /// <summary>
        /// ИД виртуального/реального ПЦЦ для котировки
        /// </summary>
        [DbBackendColumn("RebookPcc", Order = 41)]
        public string RebookPcc { get; set; }

        /// <summary>
        /// ИД ПЦЦ, который был сборщиком тарифа
        /// </summary>
        [DbBackendColumn("PricingPcc", Order = 42)]
        public string PricingPcc { get; set; }

        [DbBackendColumn("Country", Order = 43)]
        public string CountryCode { get; set; }

        [DbBackendColumn("RunInfo", Order = 44)]
        public string RequestRunInfo { get; set; }

        [DataMember]
        [DbBackendColumn("OptimizationId", Order = 45, IsNullable = true)]
        public Guid? OptimizationId
        {
            get;
            set;
        }

        #region Методы поиска.

        /// <summary>
        /// The Changed entry carries "DESC" with the IsolatedData compare mode instead of a value
        /// to match; every finder here adds that same entry.
        /// </summary>
        public static IList<GdsBookingCostsChangeFact> Find(DataContext context, string bookingId)
        {
            List<BackendParameter> parameters =
                new List<BackendParameter>
                    { new("BookingId", bookingId), new("Changed", "DESC", BackendParameterCompareEnum.IsolatedData) };
            return ObjectFabric.SearchObjects(typeof(GdsBookingCostsChangeFact), parameters, context).OfType<GdsBookingCostsChangeFact>()
                .ToList();
        }

        public static Task<List<GdsBookingCostsChangeFact>> FindAsync(
            DataContext context,
            string bookingId,
            CancellationToken ct)
        {
            List<BackendParameter> parameters =
                new List<BackendParameter>
                    { new("BookingId", bookingId), new("Changed", "DESC", BackendParameterCompareEnum.IsolatedData) };
            return ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(
                parameters,
                context,
                ct: ct);
        }

        /// <summary>
        /// Narrows the search to one booking and one instance, with the same Changed entry as the
        /// other finders.
        /// </summary>
        public static Task<List<GdsBookingCostsChangeFact>> FindForInstanceAsync(
            DataContext context,
            string bookingId,
            Guid instanceId,
            CancellationToken ct)
        {
            List<BackendParameter> parameters =
                new List<BackendParameter>
                {
                    new("BookingId", bookingId), new("InstanceId", instanceId),
                    new("Changed", "DESC", BackendParameterCompareEnum.IsolatedData)
                };
            return ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(
                parameters,
                context,
                ct: ct);
        }

        /// <summary>
        /// Searches by instance alone, across all bookings.
        /// </summary>
        public static Task<List<GdsBookingCostsChangeFact>> FindForInstanceAsync(
            DataContext context,
            Guid instanceId,
            CancellationToken ct)
        {
            List<BackendParameter> parameters =
                new List<BackendParameter>
                {
                    new("InstanceId", instanceId), new("Changed", "DESC", BackendParameterCompareEnum.IsolatedData)
                };
            return ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(
                parameters,
                context,
                ct: ct);
        }

        #endregion

        #region Методы сохранения.

        /// <inheritdoc />
        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit,
            bool saveWithoutChildren)
        {
            // Runs after the parent row is written, so Index now holds its generated value. It is
            // copied into every detail before they are saved as aggregated rows. Details are
            // skipped when saveWithoutChildren is set or were never loaded or set.
            var result = true;
            if (!saveWithoutChildren)
            {
                if (_details != null)
                {
                    foreach (var item in _details)
                    {
                        if (item.Index != Index)
                            item.Index = Index;
                    }

                    result = SaveAggregated(new[] { typeof(GdsBookingCostsChangeFactDetails) }, _details, context,
                        keepEdit);
                }
            }

            // The base handler runs even if saving the details failed; the result is true only
            // when both succeed.
            var baseSaved = base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
            result &= baseSaved;
            return result;
        }

        /// <inheritdoc />
        public override async ValueTask<bool> OnAfterSaveAsync(
            BackendBase backend,
            DataContext context,
            bool keepEdit,
            bool saveWithoutChildren,
            CancellationToken ct)
        {
            // Async twin of OnAfterSave with the same order: stamp Index on details, save them,
            // then always run the base handler and combine both results.
            var result = true;
            if (!saveWithoutChildren)
            {
                if (_details != null)
                {
                    foreach (var item in _details)
                    {
                        if (item.Index != Index)
                            item.Index = Index;
                    }

                    result = await SaveAggregatedAsync(new[] { typeof(GdsBookingCostsChangeFactDetails) }, _details,
                        context, keepEdit, ct).ConfigureAwait(false);
                }
            }

            var baseSaved = await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct)
                .ConfigureAwait(false);
            result &= baseSaved;
            return result;
        }

        #endregion

        #region Helpers.

        /// <summary>
        /// Создает копию
        /// </summary>
        internal async Task<GdsBookingCostsChangeFact> CloneAsync(DataContext context)
        {
            // Loads the details first so the copy is not left without them.
            if (_details == null)
            {
                await GetDetailsAsync(context, CancellationToken.None);
            }

            // Increases is deep-copied through JSON, but _details below is the same array object.
            // Saving either fact therefore stamps its Index onto the shared detail objects.
            var increases = JsonHelper.CloneViaJson(Increases);
            // Null details keep the constructor from recomputing totals, so GdsEnum.None is never
            // used. The stored Increase, IncreasePercent and Currency are copied as they are.
            var result = new GdsBookingCostsChangeFact(GdsEnum.None, Changed, GdsBookingId, ChangeType,
                increases, null, Reason, IssuingCarrier, PreviousPcc, RebookPcc, PricingPcc, InstanceId, CountryCode,
                RequestRunInfo, OptimizationId)
            {
                _details = this._details,
                Increase = Increase,
                IncreasePercent = IncreasePercent,
                Currency = Currency
            };

            return result;
        }

        /// <summary>
        /// Details are deep-copied through JSON, so the caller's objects are neither re-indexed nor
        /// shared. The totals are then recomputed from the copies.
        /// </summary>
        public void SetDetails(IEnumerable<GdsBookingCostsChangeFactDetails> newDetails,
            DateTime changeDate, string countryCode, string source)
        {
            var cd = JsonHelper.CloneViaJson(newDetails);
            _details = cd?.ToArray();
            if (_details != null)
            {
                foreach (var item in _details)
                {
                    item.Index = Index;
                }

                // Example: old grand totals 100 and 50 with new ones 120 and 45 give sumBefore 150
                // and sumAfter 165. The difference of 15 goes to MoneyValue.Percent along with
                // 150.
                var sumAfter = _details.Sum(x => x.NewGrandTotal());
                var sumBefore = _details.Sum(x => x.OldGrandTotal());
                // The subtraction also receives the country code, the change date and the source,
                // which is the GDS name when called from the constructor.
                var difference = MoneyValue.Subtract(sumAfter, sumBefore, countryCode, changeDate, source);
                IncreasePercent = MoneyValue.Percent(difference, sumBefore);
                // Currency comes from the difference, not from any single detail.
                Currency = difference.Currency;
                // A null difference amount is stored as 0.
                Increase = difference.Amount.GetValueOrDefault();
            }
        }

        #endregion
    }
}
