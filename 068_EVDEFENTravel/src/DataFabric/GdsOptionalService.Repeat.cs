using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Comparer;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.BaggageMessages;

namespace EVDEFEN.Travel.DataFabric
{
	[DataContract]
	[DbBackendTable("OptionalService")]
	public sealed class GdsOptionalService : PersistentObject
	{
		private GdsOptionalServiceCoupon[] _coupons;

		[DataMember]
		[DbBackendColumn("RficCode", IsNullable = false, MaxLength = 25, Order = 14)]
		public string RficCode { get; set; } = "";

		[DataMember]
		[DbBackendColumn("RficSubcode", IsNullable = false, MaxLength = 25, Order = 15)]
		public string RficSubcode { get; set; } = "";

		/// <summary>
		/// Опциональная услуга из ЕМД-А
		/// </summary>
		[DataMember]
		public GdsSsr[] EmdSsrs { get; set; } = Array.Empty<GdsSsr>();

		/// <summary>
		/// Если не null, то это массив номеров билетов или EMD, покрывающих сервис до конца,
		/// т.е. если есть, то это всегда Confirmed или Issued.
		/// </summary>
		[DataMember]
		public string[] EmdNumbers { get; set; } = Array.Empty<string>();

		[JsonConstructor]
		public GdsOptionalService(bool editMode)
			: base(editMode)
		{
		}

		public static GdsOptionalService Create(string gdsBookingId, DateTime detected, OptionalServiceTypeEnum serviceType, OptionalServiceSourceEnum serviceSource, string quantity, string paxIndex, string supplierCode, IEnumerable<GdsOptionalServiceCoupon> coupons, string serviceCode, string rficCode, string rficSubcode, string commercialName = null, string statusCode = null)
		{
			if (string.IsNullOrWhiteSpace(gdsBookingId) || string.IsNullOrWhiteSpace(paxIndex))
			{
				return null;
			}
			return new GdsOptionalService(true)
				   {
					   GdsBookingId = gdsBookingId,
					   Detected = detected,
					   IsMissed = false,
					   ServiceType = serviceType,
					   ServiceSource = serviceSource,
					   Quantity = quantity ?? "",
					   PaxIndex = paxIndex,
					   SupplierCode = supplierCode ?? "",
					   Coupons = coupons.ToArray(),
					   ServiceCode = serviceCode,
					   RficCode = rficCode ?? "",
					   RficSubcode = rficSubcode ?? "",
					   CommercialName = commercialName,
					   StatusCode = statusCode,
					   SaveHint = PersistentObjectSaveHint.PreserveProperties  
				   };
		}

		public override string Id
		{
			get => Index.ToString();
			protected set => Index = long.Parse(value);
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter>
				   {
					   new BackendParameter("Id", Index, BackendParameterCompareEnum.Equal)
				   };
		}

		[DataMember]
		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
		public long Index { get; set; }

		/// <summary>
		/// Id GDS-записи про бронь, в которой находится эта дополнительная услуга.
		/// </summary>
		[DataMember]
		[DbBackendColumn("GdsBookingId", IsNullable = false, MaxLength = 50, Order = 1, AggregateToParentProperty = nameof(PersistentObject.Id))]
		[DbForeignKey("_bid", typeof(GdsBooking), nameof(GdsBooking.GdsBookingId), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
		[DbIndex("_1", 1)]
		public string GdsBookingId { get; set; }

		/// <summary>
		/// Помечаем, не бит ли этот EMD.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Missed", IsNullable =false, Order = 2)]
		public bool IsMissed { get; set; }

		/// <summary>
		/// Дата/время фиксации наличия услуги в бронювании. В зависимости от типа SSR и его статуса в дате может отличатся минуты и секунды.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Detected", IsNullable = false, Order = 4)]
		public DateTime Detected { get; set; }

		/// <summary>
		/// Тип услуги
		/// </summary>
		[DataMember]
		[DbBackendColumn("Type", IsNullable = false, ConvertTo = typeof(string), MaxLength = 50, Order = 5)]
		public OptionalServiceTypeEnum ServiceType { get; set; }

		/// <summary>
		/// Проиходит БС, или наши варианты - имеем витиевато заполненный SSR или нет записи об этом SSR в БС
		/// </summary>
		[DataMember]
		[DbBackendColumn("Source", IsNullable = false, ConvertTo = typeof(string), MaxLength = 50, Order = 5)]
		public OptionalServiceSourceEnum ServiceSource { get; set; }

		/// <summary>
		/// Количество услуг
		/// </summary>
		[DataMember]
		[DbBackendColumn("Quantity", IsNullable = false, Order = 6)]
		public string Quantity { get; set; }

		/// <summary>
		/// Attr = 0 (or missed)	Used to identify a specific passenger
		/// name associated with the optional service.
		/// Awr:Attribute must appear once, if more than
		/// one passenger in the PNR exists
		/// Occurence:Once
		/// Usage notes:
		/// If not used in Att = 0, then all passenger
		/// names in the PNR become eligible for the
		/// optional service.
		/// Value:An available data element displayed on
		/// the pax line in the output passenger
		/// name list (i.e., Pax Tattoo (Item
		/// Number)).
		/// Value Note:
		/// The pax tattoo identifies the individual
		/// passenger within the PNR, not the
		/// entire passenger group (such as, pax
		/// tattoo 1,2,3 instead of 1-3). This is the
		/// pax tattoo, not the associated pax
		/// name record tattoo. Editing might be
		/// required to be performed by the
		/// sender to provide the pax tattoo.
		/// </summary>
		[DataMember]
		[DbBackendColumn("PaxIndex", IsNullable = false, MaxLength = 25, Order = 10)]
		public string PaxIndex { get; set; }

		[DataMember]
		[DbBackendColumn("SupplierCode", IsNullable = false, MaxLength = 4, Order = 11)]
		public string SupplierCode { get; set; }

		/// <summary>
		/// One or more persons associated with the optional service. The passenger “tattoo” that is assigned to the personserviceby the GDSreferred to in the sameline of the data, and is carried overto later assigned ticket number including EMDs
		/// </summary>
		[DataMember]
		[DbBackendColumn("Tattoo", IsNullable = true, Order = 11)]
		public string Tattoo { get; set; }

		/// <summary>
		/// Сегменты, к которым привязана доп услуга. В отличие от
		/// свойств объекта Coupon - один и тот же объект может иметь больше
		/// одного объекта Coupon. В то волсемя массив FlightSegmentDescriptor
		/// содержит только одну запись о таком сегменте.
		/// </summary>
		[DataMember]
		public GdsOptionalServiceCoupon[] Coupons
		{
			get => _coupons ?? Array.Empty<GdsOptionalServiceCoupon>();
			set
			{
				_coupons = value?.OrderBy(x => $"{x.EmdNo} {x.EmdCoupon} {x.Number}").ToArray() ?? Array.Empty<GdsOptionalServiceCoupon>();
				for (var i = 0; i < _coupons.Length; i++)
				{
					_coupons[i].Number = (i + 1).ToString();
				}
			}
		}

		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		[DbBackendColumn("Coupons", Order = 12)]
		public string GdsOptionalServiceCouponJson
		{
			get => JsonHelper.ObjectToJson(Coupons, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto });
			set => Coupons = JsonHelper.JsonToObject<GdsOptionalServiceCoupon[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto }) ?? Array.Empty<GdsOptionalServiceCoupon>();
		}

		/// <summary>
		/// SSR Code that appears only if it exists in original message
		/// </summary>
		[DataMember]
		[DbBackendColumn("Code", MaxLength = 10, Order = 13)]
		public string ServiceCode { get; set; }

		public string SsrCode => ServiceCode;

		/// <summary>
		/// Name of the service appears only if it exists in original message.
		/// 
		/// Commercial Name of a service. This element is the value of the EDIFACT FAR
		/// segment
		/// A95, see EDIFACT Databased on HMCDISC
		/// committee input
		/// </summary>
		[DataMember]
		[DbBackendColumn("Name", MaxLength = 250, Order = 16)]
		public string CommercialName { get; set; }

		/// <summary>
		/// Статус услуги в тот момент, когда мы получили SSR.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Status", MaxLength = 25, Order = 17)]
		public string StatusCode { get; set; }

		/// <summary>
		/// Опциональные услуги в нулевой момент времени, например когда SSR был получен первый раз.
		/// </summary>
		[DataMember]
		public GdsSsr[] InitialSsrs { get; set; }

		[DbBackendColumn("InitialSsrs", Order = 18)]
		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public string InitialSsrsJson
		{
			get => JsonHelper.ObjectToJson(InitialSsrs, JsonHelper.CompactSerializerSettings);
			set => InitialSsrs = JsonHelper.JsonToObject<GdsSsr[]>(value, JsonHelper.CompactSerializerSettings);
		}

		/// <summary>
		/// Опциональные услуги в момент подтверждения SSR.
		/// </summary>
		[DataMember]
		public GdsSsr[] ConfirmSsrs { get; set; }

		[DbBackendColumn("ConfirmSsrs", Order = 19)]
		[JsonIgnore]
		public string ConfirmSsrsJson
		{
			get => JsonHelper.ObjectToJson(ConfirmSsrs, JsonHelper.CompactSerializerSettings);
			set => ConfirmSsrs = JsonHelper.JsonToObject<GdsSsr[]>(value, JsonHelper.CompactSerializerSettings);
		}

		/// <summary>
		/// Может отличатся от даты ббронирования, может отличатся от даты детектирования на пару секунд или минут
		/// </summary>
		[DataMember]
		[DbBackendColumn("Created", Order = 20)]
		public DateTime? Created { get; set; }

		[DataMember]
		[DbBackendColumn("Pcc", MaxLength = 20, Order = 21)]
		public string Pcc { get; set; }

		/// <summary>
		/// Creator of the record
		/// </summary>
		[DataMember]
		[DbBackendColumn("Creator", MaxLength = 50, Order = 22)]
		public string Creator { get; set; }

		/// <summary>
		/// Цена Доп Услуги до скидок. Только если нет выпущенных ЕМД
		/// </summary>
		[DataMember]
		[DbBackendColumn("BasePrice", ConvertTo = typeof(string), Order = 30)]
		public MoneyValue BasePrice { get; set; }

		/// <summary>
		/// Налоги на эту услугу. Только если нет выпущенных ЕМД и эта поизиция в записи единственная.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Taxes", ConvertTo = typeof(string), Order = 31)]
		public MoneyValue Taxes { get; set; }

		/// <summary>
		/// Итоговая сумма этой  Доп Услуги за всех пассажиров. Только если нет выпущенных ЕМД и эта поизиция в записи единственная.
		/// </summary>
		[DataMember]
		[DbBackendColumn("TotalPrice", ConvertTo = typeof(string), Order = 32)]
		public MoneyValue TotalPrice { get; set; }
		
		[DataMember]
		[DbBackendColumn("OriginalTotal", ConvertTo = typeof(string), Order = 33)]
		public MoneyValue OriginalTotal { get; set; }
		
		[DataMember]
		[DbBackendColumn("ReissuePrice", ConvertTo = typeof(string), Order = 34)]
		public MoneyValue ReissuePrice { get; set; }

		[DataMember]
		[DbBackendColumn("FareCalc", Order = 35)]
		public string FareCalc { get; set; }

		/// <summary>
		/// EMD Issue date is not 100% reliable, but can be used for a number of calculations.
		/// </summary>
		[DataMember]
		[DbBackendColumn("EmdIssued", Order = 40)]
		public DateTime? EmdIssued { get; set; }

		[DbBackendColumn("EmdSsrs", Order = 41)]
		[JsonIgnore]
		public string EmdSsrsJson
		{
			get => JsonHelper.ObjectToJson(EmdSsrs, JsonHelper.CompactSerializerSettings);
			set => EmdSsrs = JsonHelper.JsonToObject<GdsSsr[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<GdsSsr>();
		}

		/// <summary>
		/// After EMD issuance - EMD Number - aka ticket number
		/// Displayed as an information only.
		/// </summary>
		[DataMember]
		[DbBackendColumn("TicketNumber", MaxLength = 15, Order = 42)]
		public string TicketNumber { get; set; }

		/// <summary>
		/// After EMD issuance error information
		/// Displayed as an information only.
		/// </summary>
		[DataMember]
		[DbBackendColumn("IssueError", Order = 43)]
		public string IssueError { get; set; }

		[DbBackendColumn("EmdNumbers", Order = 44)]
		public string EmdNumbersString
		{
			get => EmdNumbers?.Count(x => !string.IsNullOrWhiteSpace(x)) > 0 ? string.Join(" ", EmdNumbers.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct()) : null;
			set => EmdNumbers = value?.Split(StringExtender.SpaceSplitter, StringSplitOptions.RemoveEmptyEntries).Distinct().Where(x => !string.IsNullOrWhiteSpace(x)).ToArray() ?? Array.Empty<string>();
		}

		/// <summary>
		/// False even if specified in the message - may be interpreted like "do not use Pricing for this SSR - save time/data-rate"
		/// </summary>
		[DataMember]
		[DbBackendColumn("FCP", Order = 50)]
		public bool? IsFareCalculationPricing { get; set; }

		/// <summary>
		/// False - specified in the message - may be interpreted like "do not use Reporting for this SSR - save time/data-rate"
		/// </summary>
		[DataMember]
		[DbBackendColumn("FCR", Order = 51)]
		public bool? IsFareCalculationReporting { get; set; }

		/// <summary>
		/// ETicket Fare Quote/Pricing Domestic/Intl EMD Indicator (Concur FQP only)
		/// "I" internationa, "D" - domestic
		/// </summary>
		[DataMember]
		[DbBackendColumn("INT", ConvertTo = typeof(string), MaxLength = 25, Order = 52)]
		public InternationalDomesticEnum? IsInternationalOrDomestic { get; set; }

		[DataMember]
		[DbBackendColumn("TsmType", ConvertTo = typeof(string), MaxLength = 20, Order = 53)]
		public EmdTypeEnum? TsmType { get; set; }

		[DataMember]
		public GdsOptionalServiceIndicatorEnum[] Indicators { get; set; }

		[DbBackendColumn("Indicators", Order = 54)]
		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public string IndicatorsJson
		{
			get => JsonHelper.ObjectToJson(Indicators, JsonHelper.CompactSerializerSettings);
			set => Indicators = JsonHelper.JsonToObject<GdsOptionalServiceIndicatorEnum[]>(value, JsonHelper.CompactSerializerSettings);
		}

		/// <summary>
		/// Sequence Number Information (used to uniquely identify a related service
		/// (corresponding EMD section))
		/// </summary>
		[DataMember]
		[DbBackendColumn("SequenceNumber", Order = 54)]
		public string SequenceNumber { get; set; }

		public GdsOptionalServiceStatusEnum Status
		{
			get
			{
				if (Indicators?.Length > 0)
				{
					if (Indicators.Any(x => x == GdsOptionalServiceIndicatorEnum.Issued))
					{
						return GdsOptionalServiceStatusEnum.EmdIssued;
					}

					if (Indicators.Any(x => x == GdsOptionalServiceIndicatorEnum.IssuanceRequired))
					{
						return GdsOptionalServiceStatusEnum.NeedToPay;
					}
				}

				if (EmdNumbers?.Count(x => !string.IsNullOrWhiteSpace(x)) > 0 || EmdSsrs?.Count(x => x != null) > 0 || Indicators?.Length > 0 && Indicators.Any(x => x == GdsOptionalServiceIndicatorEnum.Issued))
				{
					return GdsOptionalServiceStatusEnum.EmdIssued; // Итоговый статус независимо от всего
				}

				if (ConfirmSsrs?.Length > 0 && ConfirmSsrs.Any(x => x.Status == "KD" || x.Status == "HD")
					|| StatusCode == "HD"
					|| StatusCode == "KD"
					|| Indicators?.Length > 0 && Indicators.Any(x => x == GdsOptionalServiceIndicatorEnum.IssuanceRequired))
				{
					return GdsOptionalServiceStatusEnum.NeedToPay; // В ожидании оплаты
				}

				if (ConfirmSsrs?.Length > 0 && ConfirmSsrs.Any(x => x.Status == "NO" || x.Status == "UC" || x.Status == "HX")
					|| StatusCode == "NO" || StatusCode == "UC" || StatusCode == "HX")
				{
					return GdsOptionalServiceStatusEnum.Declined; // Услуга отменена
				}

				if (ConfirmSsrs?.Length > 0 && ConfirmSsrs.Any(x => x.Status == "HK" || x.Status == "KK") || StatusCode == "HK" || StatusCode == "KK")
				{
					return GdsOptionalServiceStatusEnum.Confirmed; // Есть подтверждение
				}

				// Если попали сюда - значит данные в записи не полные
				if (InitialSsrs?.Length >= 0)
				{
					return GdsOptionalServiceStatusEnum.Requested; // Запись в начале, услуга требуется
				}

				if (System.Diagnostics.Debugger.IsAttached)
				{
					System.Diagnostics.Debugger.Break();
				}
				return GdsOptionalServiceStatusEnum.Unknown; // Пустая запись, нечего вообще
			}
		}

		public override string ToString()
		{
			return ToString(false);
		}

		public string ToString(bool showIssueError, GdsPassenger[] paxes = null)
		{
			var pax = paxes?.FirstOrDefault(x => x.PaxIndex == PaxIndex);
			if (showIssueError && !string.IsNullOrWhiteSpace(IssueError))
			{
				return !string.IsNullOrWhiteSpace(EmdNumbersString) ? $"{EmdNumbersString} {SsrCode} {pax?.PrintName ?? PaxIndex}: {CommercialName} {TicketNumber} {StatusCode}{(IsMissed ? "⊗" : "")} - {IssueError}" : $"{SsrCode} {pax?.PrintName ?? PaxIndex}: {CommercialName} {TicketNumber} {StatusCode}{(IsMissed ? "⊗" : "")} - {IssueError}";
			}
			else
			{
				return !string.IsNullOrWhiteSpace(EmdNumbersString) ? $"{EmdNumbersString} {SsrCode} {pax?.PrintName ?? PaxIndex}: {CommercialName} {TicketNumber} {StatusCode}{(IsMissed ? "⊗" : "")}" : $"{SsrCode} {pax?.PrintName ?? PaxIndex}: {CommercialName} {TicketNumber} {StatusCode}{(IsMissed ? "⊗" : "")}";
			}
		}

		public bool IsCommitted(GdsEnum gds)
		{
			switch (gds)
			{
				case GdsEnum.Galileo:
					return StatusCode == "HD";

				case GdsEnum.Saber:
					return StatusCode == "Fulfilled";

				default:
					return false;
			}
		}

		public static GdsOptionalService[] GetServices(DataContext context, string gdsBookingId)
		{
			var parameters = new List<BackendParameter>
							 {
								 new BackendParameter("GdsBookingId", gdsBookingId)
							 };
			return ObjectFabric.SearchObjects<GdsOptionalService>(parameters, context, false).ToArray();
		}

		public static async Task<GdsOptionalService[]> GetServicesAsync(DataContext context, string gdsBookingId, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>
								   {
									   new BackendParameter("GdsBookingId", gdsBookingId)
								   };
			return (await ObjectFabric.SearchObjectsAsync<GdsOptionalService>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
		}

		public static GdsOptionalService[] FindOptionalServicesByTicketNumber(DataContext context, string ticketNumber)
		{
			var parameters = new List<BackendParameter>
							 {
								 new BackendParameter("TicketNumber", ticketNumber)
							 };
			return ObjectFabric.SearchObjects<GdsOptionalService>(parameters, context, false).ToArray();
		}

		public static async Task<GdsOptionalService[]> FindOptionalServicesByTicketNumberAsync(DataContext context, string ticketNumber, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>
								   {
									   new BackendParameter("TicketNumber", ticketNumber)
								   };
			return (await ObjectFabric.SearchObjectsAsync<GdsOptionalService>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
		}

		public static GdsOptionalService[] DetermineDuplicates(IEnumerable<GdsOptionalService> services)
		{
			if (services == null)
			{
				return Array.Empty<GdsOptionalService>();
			}

			var doubledOptionalServices = new List<GdsOptionalService>();
			var validOptionalServices = services.Where(x => x.Status != GdsOptionalServiceStatusEnum.Declined).ToArray();

			var count = validOptionalServices.Length;
			for (var i = 1; i < count; i++)
			{
				var serviceToCompare = validOptionalServices[i];
				for (var j = 0; j < i; j++)
				{
					var serviceBase = validOptionalServices[j];

					if (serviceToCompare.RficCode == serviceBase.RficCode
						&& serviceToCompare.RficSubcode == serviceBase.RficSubcode
						&& PaxTattoosComparer.Default.Equals(serviceToCompare.PaxIndex, serviceBase.PaxIndex)
						&& serviceToCompare.Coupons.Any(ca => serviceBase.Coupons.Any(cb => ca.Equals(cb, true))))
					{
						if (!doubledOptionalServices.Contains(serviceToCompare))
						{
							doubledOptionalServices.Add(serviceToCompare);
						}

						if (!doubledOptionalServices.Contains(serviceBase))
						{
							doubledOptionalServices.Add(serviceBase);
						}
					}
				}
			}

			return doubledOptionalServices.ToArray();
		}

		private WeakReference<GdsEmd[]> _emdsRef;

		/// <summary>
		/// Загружает EMD в кэш и возвращает список EMD-проекций так как они были на то мгновение, как были загружены. Если нужен снимок состояния EMD на другой момент времени - задуматься над ObjectVersionInformation DataFabric
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public GdsEmd[] GetEmds(DataContext context, bool dropCache = true)
		{
			GdsEmd[] emds = null;
			if (!dropCache)
			{
				_emdsRef?.TryGetTarget(out emds);
			}

			if (emds != null)
			{
				return emds;
			}

			GdsBooking.DecodeId(GdsBookingId, out string pnr, out DateTime? bookDate, out GdsEnum gds, out var ns);
			var hints = context.BackendHints;
			var cacheUse = context.CacheUse;
			try
			{
				context.BackendHints |= BackendHintEnum.AllowFromCache;
				context.CacheUse |= CacheUseHint.PrefereFastExpired;

				var list = new List<GdsEmd>();
				foreach (var emdNumber in EmdNumbers)
				{
					if (string.IsNullOrWhiteSpace(emdNumber))
					{
						continue;
					}

					var emd = GdsEmd.GetEmd(context, emdNumber, gds);
					if (emd == null)
					{
						continue;
					}

					if (emd.LastSyncError == "Not implemented")
					{
						break; // Указанный GDS не поддерживается, записываем результат поиска и выходим из цикла обработки ЕМД
					}

					if (UpdateEmdAfterLoad(emd))
					{
						emd.Save(context, false);
					}

					list.Add(emd);
					UpdateAfterEmdLoad(emd);
				}

				emds = list.ToArray();
				if (_emdsRef == null)
				{
					_emdsRef = new WeakReference<GdsEmd[]>(emds);
				}
				else
				{
					_emdsRef.SetTarget(emds);
				}

				return emds;
			}
			finally
			{
				context.BackendHints = hints;
				context.CacheUse = cacheUse;
			}
		}

		private bool UpdateAfterEmdLoad(GdsEmd emd)
		{
			var saveOsr = false;
			if (EmdNumbers?.Length == 1)
			{
				if (TotalPrice == null && emd.TotalPrice != null)
				{
					saveOsr = true;
					TotalPrice = emd.TotalPrice;
				}

				if (Taxes == null && emd.Taxes != null)
				{
					saveOsr = true;
					Taxes = emd.Taxes;
				}

				if (BasePrice == null && emd.BasePrice != null)
				{
					saveOsr = true;
					BasePrice = emd.BasePrice;
				}
			}

			return saveOsr;
		}

		private bool UpdateEmdAfterLoad(GdsEmd emd)
		{
			var saveEmd = false;
			if (string.IsNullOrEmpty(emd.GdsBookingId) || emd.GdsBookingId.IndexOf('%') > 0)
			{
				emd.GdsBookingId = GdsBookingId;
				saveEmd = true;
			}

			if (emd.Created.Year < 2000 && Created.HasValue)
			{
				emd.Created = Created.Value; // заполняем дату создания EMD дополнительной услуги, если не можем ее определить из собственно EMD (для Amadeus, например, где нет cc:LastUpdatedTime)
				saveEmd = true;
			}

			return saveEmd;
		}

		/// <summary>
		/// Загружает EMD в кэш и возвращает список EMD-проекций так как они были на то мгновение, как были загружены. Если нужен снимок состояния EMD на другой момент времени - задуматься над ObjectVersionInformation DataFabric
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public async Task<GdsEmd[]> GetEmdsAsync(DataContext context, CancellationToken ct, bool dropCache = true, GdsUsageRestriction restriction = null)
		{
			GdsEmd[] emds = null;
			if (!dropCache)
			{
				_emdsRef?.TryGetTarget(out emds);
			}

			if (emds != null)
			{
				return emds;
			}

			GdsBooking.DecodeId(GdsBookingId, out var pnr, out var bookDate, out var gds, out _);
			var hints = context.BackendHints;
			var cacheUse = context.CacheUse;
			try
			{
				context.BackendHints |= BackendHintEnum.AllowFromCache;
				context.CacheUse |= CacheUseHint.PrefereFastExpired;
				var list = new List<GdsEmd>();
				if (EmdNumbers != null)
				{
					foreach (var emdNumber in EmdNumbers)
					{
						if (string.IsNullOrWhiteSpace(emdNumber))
						{
							continue;
						}

						if (restriction?.RequiredPcc != null)
						{
							// Ограничиваем запрос по ЕМД требуемым PCC
							context.AppendGdsRestriction(emdNumber, restriction.RequiredGds, null, true, false, new[] { restriction.RequiredPcc });
						}

						var emd = await GdsEmd.GetEmdAsync(context, emdNumber, gds, ct).ConfigureAwait(false);
						if (emd == null)
						{
							continue;
						}

						if (emd.LastSyncError == "Not implemented")
						{
							break; // Указанный GDS не поддерживается, записываем результат поиска и выходим из цикла обработки ЕМД
						}

						if (UpdateEmdAfterLoad(emd))
						{
							await emd.SaveAsync(context, false, ct).ConfigureAwait(false);
						}

						UpdateAfterEmdLoad(emd);

						list.Add(emd);
					}
				}

				emds = list.ToArray();
				if (_emdsRef == null)
				{
					_emdsRef = new WeakReference<GdsEmd[]>(emds);
				}
				else
				{
					_emdsRef.SetTarget(emds);
				}

				return emds;
			}
			finally
			{
				context.BackendHints = hints;
				context.CacheUse = cacheUse;
			}
		}

		/// <summary>
		/// Сравниваем один из объектов GdsPaxOnSegment из GdsPassenger, находим совпадения по сегменту и пассажиру
		/// </summary>
		/// <param name="paxOnSegment"></param>
		/// <returns></returns>
		public bool SamePaxAndSegment(PaxOnSegment paxOnSegment)
		{
			if (paxOnSegment == null)
			{
				return false;
			}

			var segmentDescriptor = paxOnSegment.SegmentDescriptor;

			return PaxTattoosComparer.Default.Equals(PaxIndex, paxOnSegment.PaxIndex)
				   && Coupons.Any(c => c.Equals(segmentDescriptor));
		}

		/// <summary>
		/// Сравниваем, относится ли GdsOptionalService к определённому EMD (номеру тикета)
		/// Так как БС может отдавать более одного* билета, то всех их следует проверить.
		/// Возвращает true, если номер ЕМД совпал.
		/// </summary>
		/// <param name="ticketNo"></param>
		/// <returns></returns>
		public bool HasEmd(string ticketNo)
		{
			return EmdNumbers?.Length > 0 && EmdNumbers.Contains(ticketNo);
		}

		public bool SamePax(string paxTattoo)
		{
			return PaxTattoosComparer.Default.Equals(paxTattoo, PaxIndex);
		}

		public bool HasSsr(string ssrTattoo)
		{
			return ssrTattoo != null && (ConfirmSsrs?.Any(x => x.Tattoo == ssrTattoo) == true
										 || EmdSsrs?.Any(x => x.Tattoo == ssrTattoo) == true
										 || InitialSsrs?.Any(x => x.Tattoo == ssrTattoo) == true);
		}

		public bool HasSsr(GdsSsr ssr)
		{
			return HasSsr(ssr?.Tattoo);
		}

		public bool HasOneOfSsrs(GdsSsr[] ssrs)
		{
			return ssrs != null && ssrs.Length != 0 && ssrs.Any(HasSsr);
		}

		public static async Task<GdsOptionalService[]> FindByEmdNumberAsync(DataContext context, string emdNumber, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>
								   {
									   new BackendParameter("EmdNumbers", "%" + emdNumber + "%", BackendParameterCompareEnum.Contains)
								   };
			return (await ObjectFabric.SearchObjectsAsync<GdsOptionalService>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
		}

		public void AddConfirmSsrs(GdsSsr ssr)
		{
			// создаем новый массив, в конец которого апендим новый ssr
			ConfirmSsrs = ConfirmSsrs == null || ConfirmSsrs.Length == 0
							  ? new[] { ssr }
							  : ConfirmSsrs.Where(x => x.Tattoo != ssr.Tattoo).Concat(new[] { ssr }).ToArray();

			// добавляем как признак того, что появилась новая версия SSR, устаревшую версию маркируем и таки оставляем в составе
			var outdatedSsr = InitialSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
			if (outdatedSsr != null)
			{
				outdatedSsr.IsMissed = true;
			}

			outdatedSsr = EmdSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
			if (outdatedSsr != null)
			{
				outdatedSsr.IsMissed = true;
			}
		}

		public void AddEmdSsrs(GdsSsr ssr)
		{
			// создаем новый массив, в конец которого апендим новый ssr
			EmdSsrs = EmdSsrs == null || EmdSsrs.Length == 0
							  ? new[] { ssr }
							  : EmdSsrs.Where(x => x.Tattoo != ssr.Tattoo).Concat(new[] { ssr }).ToArray();

			// добавляем как признак того, что появилась новая версия SSR, устаревшую версию маркируем и таки оставляем в составе
			var outdatedSsr = InitialSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
			if (outdatedSsr != null)
			{
				outdatedSsr.IsMissed = true;
			}

			outdatedSsr = ConfirmSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
			if (outdatedSsr != null)
			{
				outdatedSsr.IsMissed = true;
			}
		}

		public void AddInitialSsrs(GdsSsr ssr)
		{
			// создаем новый массив, в конец которого апендим новый ssr
			InitialSsrs = InitialSsrs == null || InitialSsrs.Length == 0
							  ? new[] { ssr }
							  : InitialSsrs.Where(x => x.Tattoo != ssr.Tattoo).Concat(new[] { ssr }).ToArray();

			// добавляем как признак того, что появилась новая версия SSR, устаревшую версию маркируем и таки оставляем в составе
			var outdatedSsr = ConfirmSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
			if (outdatedSsr != null)
			{
				outdatedSsr.IsMissed = true;
			}

			outdatedSsr = EmdSsrs?.FirstOrDefault(x => x.Tattoo == ssr.Tattoo);
			if (outdatedSsr != null)
			{
				outdatedSsr.IsMissed = true;
			}
		}

		/// <summary>
		/// Возвращает BaggagePiece если только RficCode = C
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public BaggagePiece[] GetBaggagePieces(DataContext context)
		{
			return RficCode != "C" || string.IsNullOrWhiteSpace(RficSubcode) ? Array.Empty<BaggagePiece>() : new[] { BaggagePiece.FromBaggageRficSubcode(context, RficSubcode) };
		}

		/// <summary>
		/// Возвращает true если любая из доп услуг в записи имеет код.
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		public bool HasSsrCode(string code)
		{
			return string.Equals(ServiceCode, code, StringComparison.OrdinalIgnoreCase)
				   || ConfirmSsrs?.Any(x => string.Equals(x.SsrTypeCode, code, StringComparison.OrdinalIgnoreCase)) == true
				   || EmdSsrs?.Any(x => string.Equals(x.SsrTypeCode, code, StringComparison.OrdinalIgnoreCase)) == true;
		}

		public void AddEmdNumber(string emdNumber, DateTime? emdIssueDate)
		{
			if (EmdNumbers == null || EmdNumbers.Length == 0)
			{
				EmdNumbers = new[] { emdNumber };
				EmdIssued = emdIssueDate;
			}
			else
			{
				EmdNumbers = EmdNumbers.Union(new[] { emdNumber }).ToArray();
				EmdIssued = EmdIssued > emdIssueDate ? EmdIssued : emdIssueDate;
			}
		}
	}
}
