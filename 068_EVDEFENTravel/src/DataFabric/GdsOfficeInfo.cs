/*
 * Persists one GDS office record, keyed by GDS type plus office code, and resolves the data
 * derived from it. Lookups go through GetOfficeInfo or GetOfficeInfoAsync. These try the database
 * first and then ask a GDS session for the office. When that fails, they either guess an entry
 * from the office code or record an unknown-office problem. Home city, currency and country code
 * are resolved lazily and cached on the instance, and currency and country use double-checked
 * semaphores so parallel callers compute them once. Carrier blacklisting combines a permanent
 * comma-separated column, written with a retrying compare-and-update, with temporary bans held by
 * CarrierOptimizationBan, while local time, time zone and working-day calendars are all derived
 * from the cached home city.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using MimeKit;
using Newtonsoft.Json;
using Nito.AsyncEx.Synchronous;
using Serilog;
using Serilog.Events;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings;
using BrivoLio.WorkdaysCalendar;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.History;
using EVDEFEN.Travel.Diagnostic;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// Stored with a two-column key, Gds first and then PCC. The string Id is built from the same
	/// pair, so GdsType and OfficeId must both be set before the object is saved or looked up.
	/// </summary>
	[DataContract]
	[DbBackendTable("GdsOfficeInfo")]
	public class GdsOfficeInfo : LoggedObject
	{

		/// <summary>
		/// Creates the object outside edit mode. The defaults assigned in the editMode constructor
		/// still apply because this constructor chains to it.
		/// </summary>
		public GdsOfficeInfo() : this(false)
		{
		}

		/// <summary>
		/// gds+office - unique identificator
		/// </summary>
		[DataMember]
		[DbBackendColumn("PCC", Order = 2, IsKey = true, MaxLength = 10, IsNullable = false, IsCaseSensitive = false)]
		[DbIndex("_pcc", 1)]
		[Similar]
		public string OfficeId { get; set; } = "";
		
		/// <summary>
		/// Guards the one-time lookup of _currencyCode in GetCurrencyCode and GetCurrencyCodeAsync.
		/// A capacity of 1 makes it a mutex that, unlike lock, can also be awaited.
		/// </summary>
		readonly SemaphoreSlim _currencyLock = new SemaphoreSlim(1,1);
		/// <summary>
		/// Plays the same role for InternalCountryCode in GetCountryCode and GetCountryCodeAsync.
		/// Having a separate semaphore lets a currency lookup and a country lookup run without
		/// waiting on each other.
		/// </summary>
		readonly SemaphoreSlim _countryCodeLock = new SemaphoreSlim(1,1);
		
		/// <summary>
		/// Holds the permanent carrier blacklist, persisted as the comma-joined BlacklistedCarriers
		/// column through BlacklistedCarriersString. Members that read it test for null and for
		/// empty alike.
		/// </summary>
		[DataMember]
		[Similar]
		public string[] BlacklistedCarrierCodes { get; set; } = Array.Empty<string>();
		
		/// <summary>
		/// Sets the values every new record starts with: no ticketing, void allowed on the same
		/// day, and the default commission calculation. Because CommissionCalculation is non-null
		/// here, the legacy fallback in its getter does not fire for new objects.
		/// </summary>
		public GdsOfficeInfo(bool editMode) : base(editMode)
		{
			CanTicketing = false;
			VoidPeriod = VoidPeriodEnum.SameDay;
			CommissionCalculation = CommissionCalculationEnum.Default;
		}

		/// <summary>
		/// Create and save
		/// </summary>
		/// <param name="gdsType"></param>
		/// <param name="officeId">PCC</param>
		/// <param name="homeCityCode"></param>
		/// <param name="autoCreated"></param>
		public GdsOfficeInfo(DataContext context, GdsEnum gdsType, string officeId, string homeCityCode, bool autoCreated) : this(true)
		{
			// The object is put in edit mode and the context argument is not read. Nothing is
			// saved here; GetOfficeInfo saves the records that ProcessUnknownOffice builds with
			// this constructor.
			GdsType = gdsType;
			OfficeId = officeId;
			HomeCityCode = homeCityCode;
			IsAutoCreated = autoCreated;
		}

		/// <summary>
		/// Formats the Id as office code, '@', then GDS enum name. For example,
		/// CreateId(GdsEnum.Sabre, "ABC123") gives "ABC123@Sabre".
		/// </summary>
		public static string CreateId(GdsEnum gdsType, string officeId)
		{
			return officeId + "@" + gdsType.ToString();
		}
		public static void ParseId(string id, out GdsEnum gdsType, out string officeId)
		{
			// Takes the text before the first '@' as the office and the next part as the enum
			// name. An id without '@' throws on parts[1] and an unknown name throws in Enum.Parse,
			// so a round trip needs an office code free of '@'.
			var parts = id.Split('@');
			gdsType = (GdsEnum)Enum.Parse(typeof(GdsEnum), parts[1]);
			officeId = parts[0];
		}

		/// <summary>
		/// Id is computed, not stored. Reading it formats GdsType and OfficeId, and setting it
		/// parses the value back into both properties.
		/// </summary>
		public override string Id
		{
			get { return CreateId(GdsType,OfficeId); }

			protected set
			{
				ParseId(value, out var parsedgds, out var parsedOffice);
				GdsType = parsedgds;
				OfficeId = parsedOffice;
			}
		}

		/// <summary>
		/// Builds the WHERE parameters that select this record by its composite key; the tableName
		/// argument is not used.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			var parameters = new List<BackendParameter>();
			// the first parameter in the WHERE clause - because we have an index starting with Gds column
			parameters.Add(new BackendParameter("Gds", GdsType, BackendParameterCompareEnum.EQ));
			parameters.Add(new BackendParameter("PCC", OfficeId, BackendParameterCompareEnum.EQ));
			return parameters;
		}
		
		public override bool IsSteady
		{
			get { return true; }
		}
		
		[DataMember]
		[DbBackendColumn("Gds", Order = 1, MaxLength = 10, IsNullable = false, IsKey = true, ConvertTo = typeof(string))]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		[Similar]
		public GdsEnum GdsType { get; set; }

		[DataMember]
		[Similar]
		public string HomeCityCode
		{
			get { return _homeCityCode; }
			// Changing the code drops the cached Place, so the next HomeCity call resolves the new
			// code, while assigning the same value keeps the cache. Currency and country code
			// already derived from the old city are not cleared.
			set { if (_homeCityCode != value) { _homeCityCode = value; _homeCity = null; } }
		}
		/// <summary>
		/// The column mapping sits on the backing field rather than the property. volatile makes
		/// reads from other threads see the latest assigned code.
		/// </summary>
		[DbBackendColumn("HomeCity", Order = 10, FixedLength = true, MaxLength = 3)]
		protected volatile string _homeCityCode;

		/// <summary>
		/// Cached result of HomeCity and HomeCityAsync, where null means not resolved yet. A lookup
		/// that finds nothing leaves it null, so that lookup is repeated on every call.
		/// </summary>
		private volatile Place _homeCity;

		/// <summary>
		/// Plain accessor over the persisted code. Unlike GetCurrencyCode, it never triggers a
		/// lookup and may return null.
		/// </summary>
		[DataMember]
		[Similar]
		public string Currency 
		{
			get { return _currencyCode; }
			set { _currencyCode = value; }
		}
		[DbBackendColumn("Currency", Order = 20, MaxLength = 3, FixedLength = true)]
		protected volatile string _currencyCode;

		public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
		{
			// Before a save, a missing or blank currency is filled from the home city's country,
			// so stored rows carry a currency whenever the city resolves. If an earlier lookup
			// cached an empty string, GetCurrencyCode returns it at once and the row is saved with
			// it.
			if (string.IsNullOrWhiteSpace(_currencyCode))
			{
				_currencyCode = GetCurrencyCode(context);
			}

			return base.OnBeforeSave(backend, context, keepEdit);
		}
		
		/// <summary>
		/// Async counterpart of OnBeforeSave that fills in the currency in the same way, awaiting
		/// the lookup instead of blocking.
		/// </summary>
		public override async ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
		{
			if (string.IsNullOrWhiteSpace(_currencyCode))
			{
				_currencyCode = await GetCurrencyCodeAsync(context, ct).ConfigureAwait(false);
			}

			return await base.OnBeforeSaveAsync(backend, context, keepEdit, ct).ConfigureAwait(false);
		}
		
		public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
		{
			// After each save, any open unknown-office problem for this GDS and office is
			// resolved, since the office now exists in storage. The sync path blocks on the async
			// call through WaitAndUnwrapException.
			DiscoveredProblem.ResolveProblemAsync(context, ProblemTypeEnum.Type1, UnknownPccProblem.GetId(GdsType, OfficeId), CancellationToken.None).WaitAndUnwrapException();
			return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
		}

		public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
		{
			// Resolves the same problem without blocking and passes ct through to the call.
			await DiscoveredProblem.ResolveProblemAsync(context, ProblemTypeEnum.Type1, UnknownPccProblem.GetId(GdsType, OfficeId), ct);
			return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct);
		}

		/// <summary>
		/// Uses a double-checked lazy lookup. The unlocked null test is the fast path, and the
		/// second test inside the semaphore stops a caller that was waiting from repeating work
		/// already done. The chain is home city, then its country, then CurrencyCode, and any
		/// missing link caches string.Empty so later calls skip the lookup.
		/// </summary>
		public string GetCurrencyCode(DataContext context)
		{
			if (_currencyCode != null)
				return _currencyCode;

			_currencyLock.Wait();
			try
			{
				if (_currencyCode != null)
					return _currencyCode;

				var city = HomeCity(context);
				var cntry = city?.GetCountry(context);
				_currencyCode = cntry?.CurrencyCode ?? string.Empty;
			}
			finally
			{
				_currencyLock.Release();
			}

			return _currencyCode;
		}
		
		/// <summary>
		/// Performs the same double-checked lookup using WaitAsync. A cancelled wait throws before
		/// the try block, so the finally block never releases a semaphore that was not taken.
		/// </summary>
		public async Task<string> GetCurrencyCodeAsync(DataContext context, CancellationToken ct)
		{
			if (_currencyCode != null)
				return _currencyCode;

			await _currencyLock.WaitAsync(ct).ConfigureAwait(false);
			try
			{
				if (_currencyCode != null)
					return _currencyCode;

				var home = await HomeCityAsync(context, ct).ConfigureAwait(false);
				var cntry = home is null ? null : await home.GetCountryAsync(context, ct).ConfigureAwait(false);
				_currencyCode = cntry?.CurrencyCode ?? string.Empty;
			}
			finally
			{
				_currencyLock.Release();
			}

			return _currencyCode;
		}
	
		/// <summary>
		/// Returns null when the code is null, empty or whitespace, which includes the empty string
		/// cached after a failed lookup. Otherwise the Currency object is resolved by its code.
		/// </summary>
		public Currency GetCurrency(DataContext context)
		{
			var code = GetCurrencyCode(context);
			if (string.IsNullOrWhiteSpace(code))
				return null;
			return BrivoLio.Currency.GetCurrency(code, context);
		}

		[DataMember]
		[DbBackendColumn("CanTicketing", Order = 21, Default = false)]
		[Similar]
		public bool CanTicketing { get; set; }
		
		/// <summary>
		/// True for records built by ProcessUnknownOffice. FindTicketingOffices and
		/// FindOperationalOffices exclude such records, and NeedToUpdate is always false for them.
		/// </summary>
		[DataMember]
		[DbBackendColumn("AutoCreated", Order = 22, Default = true)]
		[Similar]
		public bool IsAutoCreated { get; set; }

		/// <summary>
		/// Serialised under the name CountryCode. The private setter means that, apart from
		/// loading, only GetCountryCode, GetCountryCodeAsync and ProcessUnknownOffice assign it.
		/// </summary>
		[DataMember(Name = "CountryCode")]
		[DbBackendColumn("Country", Order = 23, FixedLength = true, MaxLength = 2)]
		[Similar]
		public string InternalCountryCode { get; private set; }

		/// <summary>
		/// Lazily takes the country code from the home city's CountryCode under _countryCodeLock. A
		/// missing city caches an empty string, so the lookup is not repeated. Unlike
		/// GetCurrencyCode, it reads the code straight from the Place and does not load the
		/// country.
		/// </summary>
		public string GetCountryCode(DataContext context)
		{
			if (InternalCountryCode == null)
			{
				_countryCodeLock.Wait();

				try
				{
					if (InternalCountryCode == null)
					{
						var place = HomeCity(context);

						InternalCountryCode = place?.CountryCode ?? string.Empty;
					}
				}
				finally
				{
					_countryCodeLock.Release();
				}
			}

			return InternalCountryCode;
		}
		
		/// <summary>
		/// Async form of GetCountryCode. As in GetCurrencyCodeAsync, a cancellation during
		/// WaitAsync throws before the try block and leaves the semaphore untouched.
		/// </summary>
		public async Task<string> GetCountryCodeAsync(DataContext context, CancellationToken ct)
		{
			if (InternalCountryCode == null)
			{
				await _countryCodeLock.WaitAsync(ct).ConfigureAwait(false);

				try
				{
					if (InternalCountryCode == null)
					{
						var home = await HomeCityAsync(context, ct).ConfigureAwait(false);

						InternalCountryCode = home?.CountryCode ?? string.Empty;
					}
				}
				finally
				{
					_countryCodeLock.Release();
				}
			}

			return InternalCountryCode;
		}


		/// <summary>
		/// PCC/OID for ticketing
		/// </summary>
		[DataMember]
		[DbBackendColumn("TicketingPcc", Order = 23, MaxLength = 10, FixedLength = false)]
		[Similar]
		public string TicketingPcc { get; set; }
		
		/// <summary>
		/// In which country are printer located for BSP/IATAN. Attention! This is not a country where the office located.
		/// </summary>
		[DataMember]
		[DbBackendColumn("TicketPrinter", Order = 25, MaxLength = 150, FixedLength = false)]
		[Similar]
		public string TicketPrinterCountryCode { get; set; }


		[DataMember]
		[DbBackendColumn("HardcopyPrinter", Order = 26, MaxLength = 150, FixedLength = false)]
		[Similar]
		public string HardcopyPrinterAddress { get; set; }


		[DataMember]
		[DbBackendColumn("InvoicePrinter", Order = 27, MaxLength = 150, FixedLength = false)]
		[Similar]
		public string InvoiceItineraryPrinterAddress { get; set; }

		
		[DataMember]
		[DbBackendColumn("PrintRequest", Order = 28, ConvertTo = typeof(int), Default = 0)]
		[Similar]
		public PrintRequestEnum IssueTicketPrintRequest { get; set; }

		[DataMember]
		[DbBackendColumn("Description", Order = 30, IsCaseSensitive = false)]
		[Similar]
		public string Description { get; set; }
		
		/// <summary>
		/// Column adapter for BlacklistedCarrierCodes. The getter joins the codes with commas and
		/// returns null for a null or empty array, so an empty list is stored as NULL. The setter
		/// turns null or blank text into an empty array and otherwise splits on
		/// StringExtender.CommaSplitter, dropping empty entries; for example, ["AB","CD"] is stored
		/// as "AB,CD".
		/// </summary>
		[DbBackendColumn("BlacklistedCarriers", Order = 35)]
		protected string BlacklistedCarriersString
		{
			get
			{
				return BlacklistedCarrierCodes is { Length: > 0 } ? string.Join(",", BlacklistedCarrierCodes) : null;
			}
			set
			{
				BlacklistedCarrierCodes = string.IsNullOrWhiteSpace(value) ? [] : value.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries);
			}
		}

		/// <summary>
		/// Currency of additional fare according to TAX ZP*...* qualifier.
		/// </summary>
		[DataMember]
		[DbBackendColumn("AdditionalCurrency", Order = 30, MaxLength = 3, FixedLength = true, IsNullable = true)]
		[Similar]
		public string AdditionalCurrency { get; set; }

		/// <summary>
		/// ID is used in links to AmadeusSelf for organizational user account.
		/// </summary>
		[DataMember]
		[DbBackendColumn("AmadeusOrganizationId", Order = 40, MaxLength = 50, FixedLength = false)]
		[Similar]
		public string AmadeusOrganizationId { get; set; }
		
		[DataMember]
		[DbBackendColumn("AMID", Order = 41)]
		[Similar]
		public string AMID { get; set; }

		/// <summary>
		/// International Air Travel Association Code, 8-digit numeric code assigned to travel agencies and other entities authorized to sell tickets
		/// </summary>
		[DataMember]
		[DbBackendColumn("AgentIataCode", Order = 50, MaxLength = 20)]
		[Similar]
		public string AgentIataCode { get; set; }
		
		/// <summary>
		/// Identifier Agency Source
		/// </summary>
		[DataMember]
		[DbBackendColumn("AgencySource", Order = 55, MaxLength = 20, Default = null, IsNullable = true)]
		[Similar]
		public string AgencySource { get; set; }

		/// <summary>
		/// IATA number of pseudo-agency in $BPearl systems which equals to a valid IATA number to which features and corrections in $BPearl systems have been aligned. Required for some services.
		/// </summary>
		[DataMember]
		[DbBackendColumn("TargetBranch", Order = 60, MaxLength = 20)]
		[Similar]
		public string TargetBranch { get; set; }

		/// <summary>
		/// Вход в Экстранет
		/// </summary>
		[DataMember]
		[DbBackendColumn("UserName", Order = 61, MaxLength = 50)]
		[Similar]
		public string UserName { get; set; }

		/// <summary>
		/// Пароль для входа в Экстранет
		/// </summary>
		[DataMember]
		[DbBackendColumn("Password", Order = 62, MaxLength = 20)]
		[Similar]
		public string Password { get; set; }

		/// <summary>
		/// How long after issuing travel documents do we have the opportunity to cancel them.
		/// </summary>
		[DataMember]
		[DbBackendColumn("VoidPeriod", Order = 65, ConvertTo = typeof(string), MaxLength = 30, Default = "SameDay")]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		[Similar]
		public VoidPeriodEnum VoidPeriod { get; set; }

		/// <summary>
		/// Guid of an office-specific working-day calendar. When it is null,
		/// GetCalendarForCalculations falls back to the country calendar and GetOfficeCalendar can
		/// create one.
		/// </summary>
		[DataMember]
		[DbBackendColumn("CalendarId", Order = 66)]
		[Similar]
		public Guid? CalendarId { get; set; }

		/// <summary>
		/// Still read by the CommissionCalculation getter as a fallback for records that have no
		/// stored calculation.
		/// </summary>
		[Obsolete("Use CommissionCalculation")]
		[DataMember]
		[DbBackendColumn("CommissionRestrictions", Order = 67, ConvertTo = typeof(string))]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public CommissionRestrictionsEnum? CommissionRestrictions { get; set; }

		[DataMember]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		[Similar]
		public CommissionCalculationEnum? CommissionCalculation
		{
			get
			{
				// When nothing is stored and the obsolete CommissionRestrictions is
				// IgnoreCommissionModule, the getter returns Step_StoredFare and writes it to the
				// field, so later reads and saves see it. Any other combination returns the stored
				// value, which may be null.
				if (_commissionCalculation == null && CommissionRestrictions ==  CommissionRestrictionsEnum.IgnoreCommissionModule) _commissionCalculation = CommissionCalculationEnum.Step_StoredFare;
				return _commissionCalculation;
			}
			set { _commissionCalculation = value; }
		}
		/// <summary>
		/// The column maps to this field directly, so the getter's fallback applies only when the
		/// property is read.
		/// </summary>
		[DbBackendColumn("CommissionCalculation", Order = 67, ConvertTo = typeof(string))]
		private CommissionCalculationEnum? _commissionCalculation;

		[Obsolete]
		[DataMember]
		[DbBackendColumn("NonEmptyZeroCommission", Order = 67, ConvertTo = typeof(string), IsNullable = true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		[Similar]
		public CommissionTypeEnum? NonEmptyZeroCommission { get; set; }
		
		[DataMember]
		[DbBackendColumn("NonEmptyCommission", Order = 67, IsNullable = true)]
		[Similar]
		public string NonEmptyCommission { get; set; }

		[DataMember]
		[DbBackendColumn("IncludeInSummaryReport", Order = 70, Default = false)]
		[Similar]
		public bool IncludeInSummaryReport { get; set; } = false;
		
		[DataMember]
		[DbBackendColumn("SummaryGroup", Order = 71, IsNullable = true)]
		[Similar]
		public string SummaryGroup { get; set; }

		public bool NeedToUpdate
		{
			get
			{
				// True only for manually created records with missing data. That means any record
				// without a home city, a GdsEnum.Amadeus or GdsEnum.Sabre record without an agent
				// IATA code, or a GdsEnum.Amadeus record without AMID. For example, a
				// non-auto-created GdsEnum.Amadeus record with a city and IATA code but a blank
				// AMID gives true, and the same record marked auto-created gives false.
				return !IsAutoCreated && 
				       (string.IsNullOrWhiteSpace(HomeCityCode) || 
				        ((GdsType == GdsEnum.Amadeus || GdsType == GdsEnum.Sabre) && string.IsNullOrWhiteSpace(AgentIataCode)) || 
				        (GdsType == GdsEnum.Amadeus && string.IsNullOrWhiteSpace(AMID)));
			}
		}
		
		[DataMember]
		[DbBackendColumn("CheckPrinters", Order = 68, Default = false)]
		[Similar]
		public bool CheckPrintersState { get; set; }
		
		[DataMember]
		[DbBackendColumn("UseInSmartLoad", Order = 69, Default = false)]
		[Similar]
		public bool UseInSmartLoad { get; set; }

		/// <summary>
		/// Bans a carrier for this office for GDSCommonSettings.CarrierBanOptimizationDuration.
		/// When the ban is new, it then records history, sends a notification email and writes a
		/// problem entry.
		/// </summary>
		public async Task BlacklistCarrierAsync(DataContext context, string carrierCode, string pnr, string errorMsg, CancellationToken ct)
		{
			// Captured before BanAsync so that the returned ban's LastSave shows whether this call
			// stored it.
			DateTime saveTime = DateTime.UtcNow;
			var carrierCheck = await CarrierOptimizationBan.BanAsync(context, GdsType, carrierCode, OfficeId, GDSCommonSettings.CarrierBanOptimizationDuration, errorMsg, ct);

			// A null ban, or one last saved before saveTime, means BanAsync stored nothing during
			// this call. In that case no history, email or problem entry is produced, so repeating
			// the ban yields no further entries.
			if (carrierCheck == null || carrierCheck.LastSave < saveTime)
			{
				//it is not new data, do nothing
				return;
			}

			var hEvent = HistoryItemGdsOfficeInfoAddCarrierToBlackListEx.Record(context, GdsType, carrierCheck);

			// The email is sent only when a history item was recorded, and it embeds that item's
			// text. The problem entry below is written either way.
			if (hEvent != null)
				BlacklistCarrierInPccEmail.Send(context, pnr, carrierCode, OfficeId, errorMsg, hEvent.ToString(context), null, null, null, null, null, null);

			await DiscoveredProblem.WriteProblemAsync(context, new PccBlacklistedCarrierProblem(pnr, carrierCheck), ct);
		}

		/// <summary>
		/// Blank codes are ignored, as are codes already present when compared case-insensitively.
		/// New codes are stored upper-cased, and saving goes through the retrying
		/// SaveBlacklistedCarrierCodes.
		/// </summary>
		public void PermanentlyBlacklistCarrier(DataContext context, string carrierCode)
		{
			if (string.IsNullOrWhiteSpace(carrierCode) || (BlacklistedCarrierCodes is { Length: > 0 } && BlacklistedCarrierCodes.Any(c => string.Equals(c, carrierCode, StringComparison.OrdinalIgnoreCase))))
			{
				// already blocked
				return;
			}

			// Existing ["AB"] plus "cd" gives ["AB","CD"], and with a null or empty list the
			// result is just ["CD"]. Union also drops exact duplicates using the default
			// case-sensitive comparer.
			var copy = (BlacklistedCarrierCodes?.Length ?? 0) == 0
				? [carrierCode.ToUpperInvariant()]
				: (BlacklistedCarrierCodes ?? []).Union([carrierCode.ToUpperInvariant()]).ToArray();

			SaveBlacklistedCarrierCodes(context, copy);
		}

		/// <summary>
		/// Writes the BlacklistedCarriers column optimistically, with up to five attempts. Each
		/// attempt passes the value believed to be stored and the desired value to
		/// ObjectFabric.SafeUpdateObjectField, and the returned string is treated as what the
		/// column now holds. The method returns true once that equals the desired value, or false
		/// after five mismatches.
		/// </summary>
		private bool SaveBlacklistedCarrierCodes(DataContext context, string[] newCodes)
		{
			var oldValue = BlacklistedCarriersString;
			var currentCodes = newCodes ?? [];

			for (int iTry = 0; iTry < 5; iTry++)
			{
				var newValue = currentCodes.Length == 0 ? null : string.Join(",", currentCodes);

				var oldCurrent = ObjectFabric.SafeUpdateObjectField(this, context, "BlacklistedCarriers", oldValue, newValue);
				// Loads the returned column value into this instance, which also refreshes
				// BlacklistedCarrierCodes through the setter.
				BlacklistedCarriersString = oldCurrent;

				if (newValue == oldCurrent)
					return true;

				oldValue = oldCurrent;
				// On a mismatch, codes stored by another writer are merged in and the next attempt
				// expects their value. For example, if we expect "AB" and want "AB,CD" but the
				// column holds "AB,EF", the merge gives AB,CD,EF and the retry expects "AB,EF".
				currentCodes = currentCodes.Union(BlacklistedCarrierCodes).ToArray();
			}

			return false;
		}


		/// <summary>
		/// A permanently blacklisted carrier, matched case-insensitively, yields a ban built from
		/// settings with no database call. Otherwise the stored temporary bans for this GDS,
		/// carrier and office are searched, and the result is whatever FindBannedAsync returns.
		/// </summary>
		public Task<CarrierOptimizationBan> IsFindBetterBlacklistedAsync(DataContext context, string carrierCode, CancellationToken ct)
		{
			if (BlacklistedCarrierCodes is { Length: > 0 } && BlacklistedCarrierCodes.Any(c => string.Equals(c, carrierCode, StringComparison.OrdinalIgnoreCase)))
			{
				return Task.FromResult(CarrierOptimizationBan.GetFromSettings(GdsType, carrierCode, OfficeId));
			}

			return CarrierOptimizationBan.FindBannedAsync(context, GdsType, carrierCode, OfficeId, ct);
		}

		/// <summary>
		/// Calls HomeCity(iataCode, 'C', context) method to get home city record
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public Place HomeCity(DataContext context)
		{
			// This cache has no lock, so two threads may both resolve the place and the last write
			// wins. A null result is not cached, so an unknown or empty HomeCityCode triggers a
			// new lookup on each call.
			if (_homeCity != null)
				return _homeCity;

			_homeCity = Place.FindOrCreatePlaceByIataCode(HomeCityCode, 'C', context);

			return _homeCity;
		}

		public async Task<Place> HomeCityAsync(DataContext context, CancellationToken ct)
		{
			if (_homeCity != null)
				return _homeCity;

			var place = await Place.FindOrCreatePlaceByIataCodeAsync(HomeCityCode, 'C', context, ct).ConfigureAwait(false);
			_homeCity = place;
			return _homeCity;
		}

		[Obsolete("Use Async version")]
		public List<TgAgency> GetAgents(DataContext context)
		{
			// Agencies are matched on the office code only. Because the GDS type is not part of
			// the filter, agencies of a same-named office on another GDS match too.
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("OfficeId", OfficeId, BackendParameterCompareEnum.EQ),
			};
			return ObjectFabric.SearchObjects<TgAgency>(searchParams, context).ToList();
		}

		public Task<List<TgAgency>> GetAgentsAsync(DataContext context, CancellationToken ct)
		{
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("OfficeId", OfficeId, BackendParameterCompareEnum.EQ),
			};
			return ObjectFabric.SearchObjectsAsync<TgAgency>(searchParams, context, false, ct);
		}

		/// <summary>
		/// Asks an opened GDS session for fresh office data without reading or writing the
		/// database, and returns null when no session is available. The result is not saved here.
		/// </summary>
		public static async Task<GdsOfficeInfo> UpdateFromGdsAsync(DataContext context, GdsEnum gds, string officeId, CancellationToken ct, string organizationId = null)
		{
			GdsSessionCreationResult creationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, officeId, ct).ConfigureAwait(false);
			if (creationResult.Session != null)
			{
				return await creationResult.Session.GetPccInfoAsync(context, officeId, ct, organizationId: organizationId).ConfigureAwait(false);
			}

			return null;
		}
		private static GdsOfficeInfo GetFromGds(DataContext context, GdsEnum gds, string officeId, string organizationId = null)
		{
			// Returns null without contacting the GDS in any of these cases: the context forbids
			// loads or relationship loads, there is no process license, the office code fails the
			// GDS syntax check, or the GDS cannot load office info.
			if (context.CacheUse.HasFlag(CacheUseHint.NoLoad)
			    || context.BackendHints.HasFlag(BackendHintEnum.NoLoadRelationships) || context.CoreClient?.ProcessLicense is null || !GdsSession.CheckPccSyntax(gds, officeId) || !GdsSession.SupportLoadOfficeInfo(gds))
			{
				return null;
			}

			List<string> errorList = [];

			using DataContext additionalContext = new DataContext(context);

			// The session and the load run in a child context made from the caller's context,
			// which is disposed on return. Unknown-office handling below uses the original
			// context.
			GdsSessionCreationResult creationResult = GdsSession.GetOrCreateOpenedSession(additionalContext, gds, officeId);

			bool hasTry = false;
			if (creationResult.Session != null)
			{
				hasTry = true;
				GdsOfficeInfo result = creationResult.Session.LoadOfficeInfo(additionalContext, officeId, organizationId:organizationId);

				if (result != null)
				{
					return result;
				}
				
				errorList.Add(!string.IsNullOrWhiteSpace(creationResult.Session.LastCommandError)
					? $"Cannot get information from {gds} about {GdsSession.PccName(gds)} {officeId}: {creationResult.Session.LastCommandError}"
					: $"Cannot get information from {gds} about {GdsSession.PccName(gds)} {officeId}.");
			}
			else
			{
				errorList.Add(!string.IsNullOrWhiteSpace(creationResult?.Error?.ToString())
					? creationResult.Error.ToString()
					: $"Cannot open {gds} session for {GdsSession.PccName(gds)} {officeId}.");
			}

			// Falls back to ProcessUnknownOffice only when a session was opened but returned
			// nothing. If no session could be opened, the collected error is dropped and null is
			// returned, with no problem recorded.
			return hasTry ? ProcessUnknownOffice(context, gds, officeId, errorList) : null;

		}
		
		public static async Task<GdsOfficeInfo> GetFromGdsAsync(DataContext context, GdsEnum gds, string officeId, CancellationToken ct, string organizationId = null)
		{
			if (context.CacheUse.HasFlag(CacheUseHint.NoLoad)
			    || context.BackendHints.HasFlag(BackendHintEnum.NoLoadRelationships) || context.CoreClient?.ProcessLicense is null || !GdsSession.CheckPccSyntax(gds, officeId))
			{
				return null;
			}

			// Unlike the sync GetFromGds, an unsupported GDS is passed to
			// ProcessUnknownOfficeAsync with an explanatory message. A GdsEnum.Amadeus code may
			// then still get a guessed record, and other codes get a problem entry.
			if (!GdsSession.SupportLoadOfficeInfo(gds))
			{
				return await ProcessUnknownOfficeAsync(context,gds, officeId,
					[$"Automatic downloading of {GdsSession.PccName(gds)} information is not supported for GDS {gds}."],ct);
			}

			List<string> errorList = [];

			await using DataContext additionalContext = new DataContext(context);

			// The session is requested with null in place of the office code and a 10000 ms wait
			// limit. The office code is passed only to LoadOfficeInfoAsync.
			GdsSessionCreationResult sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(additionalContext, gds, null,ct,waitTimeoutMs:10000).ConfigureAwait(false);
			
			GdsOfficeInfo result = null;
			
			bool hasTry = false;
			if (sessionResult?.Session != null)
			{
				hasTry = true;
				result = await sessionResult.Session.LoadOfficeInfoAsync(additionalContext, officeId, ct, organizationId: organizationId).ConfigureAwait(false);
				if (result != null)
				{
					return result;
				}

				errorList.Add(!string.IsNullOrWhiteSpace(sessionResult.Session.LastCommandError)
					? $"Cannot get information from {gds} about {GdsSession.PccName(gds)} {officeId}: {sessionResult.Session.LastCommandError}"
					: $"Cannot get information from {gds} about {GdsSession.PccName(gds)} {officeId}.");
			}
			else
			{
				errorList.Add(!string.IsNullOrWhiteSpace(sessionResult?.Error?.ToString())
					? sessionResult.Error.ToString()
					: $"Cannot open {gds} session for {GdsSession.PccName(gds)} {officeId}.");
			}

			// As in the sync version, only a failed load on an open session leads to
			// ProcessUnknownOfficeAsync.
			if (hasTry)
			{
				return await ProcessUnknownOfficeAsync(context,gds, officeId, errorList,ct);
			}
			else
			{
				return null;
			}
		}
		
		public static GdsOfficeInfo GetOfficeInfo(DataContext context, GdsEnum gds, string officeId, bool toEdit = false)
		{
			// Input is trimmed, so " ABC123 " and "ABC123" find the same record, and null or empty
			// codes return null.
			officeId = officeId?.Trim();

			if (string.IsNullOrEmpty(officeId))
				return null;

			// With GdsEnum.None, the office is searched by PCC across all GDS types and no GDS is
			// asked.
			if (gds == GdsEnum.None)
			{
				var searchParams = new List<BackendParameter>
				{
					new BackendParameter("PCC", officeId, BackendParameterCompareEnum.EQ),
				};
				var listOffices = ObjectFabric.SearchObjects<GdsOfficeInfo>(searchParams, context);
				switch (listOffices.Count)
				{
					case 0 :
						return null;

					case 1:
						return listOffices[0];

					default:
						// When several GDSs share this office code, the order of preference is the
						// GDS the context maps to this office, then the GDS named by
						// context.LastGdsName, and finally the first search result in the order
						// the backend returns.
						var useGds = context.GetGdsToUse(officeId);
						if (useGds.HasValue)
						{
							var office2 = listOffices.FirstOrDefault(x => x.GdsType == useGds.Value);
							if (office2 != null)
								return office2;
						}

						if (context.LastGdsName != null)
						{
							var office3 = listOffices.FirstOrDefault(x => x.GdsType.ToString() == context.LastGdsName);
							if (office3 != null)
								return office3;
						}
						return listOffices.FirstOrDefault();
				}
			}
			else
			{
				// When a GDS is given, the record is loaded by composite Id; if it is absent, it
				// is fetched from the GDS and saved. A record guessed by ProcessUnknownOffice is
				// therefore persisted as auto-created, and toEdit is passed to both the load and
				// the save.
				var objectFound = ObjectFabric.GetObject<GdsOfficeInfo>(CreateId(gds, officeId), context, toEdit);
				if (objectFound != null)
					return objectFound;

				// group does not exists, ask GDS
				objectFound = GetFromGds(context, gds, officeId);
				if (objectFound != null)
					objectFound.Save(context, toEdit);

				return objectFound;
			}
		}

		public static async Task<GdsOfficeInfo> GetOfficeInfoAsync(DataContext context, GdsEnum gds, string officeId, bool toEdit = false, CancellationToken ct = default)
		{
			// Async counterpart of GetOfficeInfo with the same trimming, search order and
			// save-after-fetch step.
			officeId = officeId?.Trim();
			if (string.IsNullOrEmpty(officeId))
				return null;

			if (gds == GdsEnum.None)
			{
				var searchParams = new List<BackendParameter>
				{
					new BackendParameter("PCC", officeId, BackendParameterCompareEnum.EQ),
				};
				var listOffices = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(searchParams, context, false, ct).ConfigureAwait(false);
				switch (listOffices.Count)
				{
					case 0:
						return null;

					case 1:
						return listOffices[0];

					default:
						var useGds = context.GetGdsToUse(officeId);
						if (useGds.HasValue)
						{
							var office2 = listOffices.FirstOrDefault(x => x.GdsType == useGds.Value);
							if (office2 != null)
								return office2;
						}

						if (context.LastGdsName != null)
						{
							var office3 = listOffices.FirstOrDefault(x => x.GdsType.ToString() == context.LastGdsName);
							if (office3 != null)
								return office3;
						}
						return listOffices.FirstOrDefault();
				}
			}
			else
			{
				var objectFound = await ObjectFabric.GetObjectAsync<GdsOfficeInfo>(CreateId(gds, officeId), context, toEdit, ct).ConfigureAwait(false);
				if (objectFound != null)
					return objectFound;

				// group does not exists, ask GDS
				objectFound = await GetFromGdsAsync(context, gds, officeId, ct);
				if (objectFound != null)
					await objectFound.SaveAsync(context, toEdit, ct);

				return objectFound;
			}
		}
		
		static GdsOfficeInfo ProcessUnknownOffice(DataContext context, GdsEnum gds, string officeId, List<string> errorList)
		{
			// Only GdsEnum.Amadeus codes longer than three characters get a guessed record; for
			// example, "XYZ12345" uses "XYZ" as its city code. Every other code, and any prefix
			// that resolves to no city, falls through to the problem record.
			if (gds == GdsEnum.Amadeus && officeId.Length > 3)
			{
				// workaround for external offices - city code normally starts PCC
				var cityCode = officeId.Substring(0, 3);
				// Places matching the prefix are found or created with unknown type. A City match
				// is preferred, and otherwise the first place's city is used.
				var places = Place.FindOrCreatePlacesByIataCode(cityCode, context, true, Place.PlaceType_Unknown);
				var place = places?.FirstOrDefault(x => x.PlaceType == Place.PlaceType_City) ?? places?.FirstOrDefault();
				var city = place?.PlaceType == Place.PlaceType_City ? place : place?.GetCity(context);

				if (city != null)
				{
					var country = city.GetCountry(context);

					// The guessed record is auto-created and takes its country code and currency
					// from the resolved country, with the city's country code as fallback. It is
					// returned unsaved, and the caller saves it.
					var office = new GdsOfficeInfo(context, GdsEnum.Amadeus, officeId, cityCode, true)
					{
						InternalCountryCode = country?.Id ?? city.CountryCode,
						Currency = country?.CurrencyCode,
						Description = "The entry is created automatically using the city code from the OID."
					};

					return office;
				}
			}

			// this office is not blocked even when the error occurred
			if (!string.Equals(officeId, "37C1", StringComparison.OrdinalIgnoreCase))
				DiscoveredProblem.WriteProblem(context, new UnknownPccProblem(gds, officeId, [.. errorList], context.BusinessContext));

			// Null tells callers that no record could be built. The problem entry, when written,
			// carries a copy of errorList.
			return null;
		}
		
		static async Task<GdsOfficeInfo> ProcessUnknownOfficeAsync(DataContext context, GdsEnum gds, string officeId, List<string> errorList, CancellationToken ct)
		{
			// Async counterpart of ProcessUnknownOffice, using the same prefix rule, place
			// preference and problem fallback.
			if (gds == GdsEnum.Amadeus && officeId.Length > 3)
			{
				// workaround for external offices - city code normally starts PCC
				var cityCode = officeId.Substring(0, 3);
				var places = await Place.FindOrCreatePlacesByIataCodeAsync(cityCode, context, true, ct, Place.PlaceType_Unknown);
				var place  = places?.FirstOrDefault(x => x.PlaceType == Place.PlaceType_City) ?? places?.FirstOrDefault();

				// A null place stays null and a City place is used as it is. Any other place is
				// mapped to its city, which may itself be null.
				Place city = place is null or { PlaceType: Place.PlaceType_City } ? place : await place.GetCityAsync(context, ct);

				if (city is not null)
				{
					var country = await city.GetCountryAsync(context, ct);

					var office = new GdsOfficeInfo(context, GdsEnum.Amadeus, officeId, cityCode, true)
					{
						InternalCountryCode = country?.Id ?? city.CountryCode,
						Currency = country?.CurrencyCode,
						Description = "The entry is automatically created using the city code from the OID."
					};

					return office;
				}
			}

			// this office is not blocked even when the error occurred
			if (!string.Equals(officeId, "37C1", StringComparison.OrdinalIgnoreCase))
				await DiscoveredProblem.WriteProblemAsync(context, new UnknownPccProblem(gds, officeId, [.. errorList], context.BusinessContext), ct);

			return null;
		}
		
		public static GdsOfficeInfo[] GetOfficeInfoByIata(DataContext context, GdsEnum gds, string iata)
		{
			// Exact match on GDS name and agent IATA code, returning an array because several
			// offices may share one code. A blank code returns an empty array without querying.
			if (string.IsNullOrWhiteSpace(iata))
				return Array.Empty<GdsOfficeInfo>();

			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("Gds", gds.ToString(), BackendParameterCompareEnum.EQ),
				new BackendParameter("AgentIataCode", iata, BackendParameterCompareEnum.EQ),
			};
			var listOffices = ObjectFabric.SearchObjects<GdsOfficeInfo>(searchParams, context);

			return listOffices.ToArray();
		}

		public static GdsOfficeInfo[] GetOfficeInfoByAmid(DataContext context, string amid)
		{
			// Matches AMID as a substring within GdsEnum.Amadeus records, using LIKE with % on
			// both sides. Unlike the IATA search, a null or empty amid is not rejected and
			// produces the pattern "%%".
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("Gds", "Amadeus", BackendParameterCompareEnum.EQ),
				new BackendParameter("AMID", "%" + amid + "%", BackendParameterCompareEnum.Like),
			};
			var listOffices = ObjectFabric.SearchObjects<GdsOfficeInfo>(searchParams, context);

			return listOffices.ToArray();
		}

		/// <summary>
		/// returns offices which are marked as ticketing and ticket printers are set
		/// </summary>
		/// <returns></returns>
		public static List<GdsOfficeInfo> FindTicketingOffices(DataContext context, GdsEnum gds)
		{
			// The query filters on three conditions only: the GDS name, CanTicketing = true and
			// AutoCreated = false.
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("Gds", gds.ToString(), BackendParameterCompareEnum.EQ),
				new BackendParameter("CanTicketing", true, BackendParameterCompareEnum.EQ),
				new BackendParameter("AutoCreated", false, BackendParameterCompareEnum.EQ),
			};
			return ObjectFabric.SearchObjects<GdsOfficeInfo>(searchParams, context);
		}
		
		public static Task<List<GdsOfficeInfo>> FindTicketingOfficesAsync(DataContext context, GdsEnum gds, CancellationToken ct)
		{
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("Gds", gds.ToString(), BackendParameterCompareEnum.EQ),
				new BackendParameter("CanTicketing", true, BackendParameterCompareEnum.EQ),
				new BackendParameter("AutoCreated", false, BackendParameterCompareEnum.EQ),
			};
			return ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(searchParams, context, false, ct);
		}

		/// <summary>
		/// returns offices which are marked as operational
		/// </summary>
		/// <returns></returns>
		public static List<GdsOfficeInfo> FindOperationalOffices(DataContext context, GdsEnum gds)
		{
			// Operational means every manually created record of the GDS, that is AutoCreated =
			// false, whatever its ticketing flag.
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("Gds", gds.ToString(), BackendParameterCompareEnum.EQ),
				new BackendParameter("AutoCreated", false, BackendParameterCompareEnum.EQ),
			};
			return ObjectFabric.SearchObjects<GdsOfficeInfo>(searchParams, context);
		}
		
		public static Task<List<GdsOfficeInfo>> FindOperationalOfficesAsync(DataContext context, GdsEnum gds, in CancellationToken ct)
		{
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("Gds", gds.ToString(), BackendParameterCompareEnum.EQ),
				new BackendParameter("AutoCreated", false, BackendParameterCompareEnum.EQ),
			};
			return ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(searchParams, context, false, ct);
		}

		public DateTime? GetLocalTime(DataContext context)
		{
			// Returns the current local time at the home city, or null when the city cannot be
			// resolved. The time and time-zone helpers below follow the same null rule.
			var city = HomeCity(context);
			return city?.Now(context);
		}
		
		public async Task<DateTime?> GetLocalTimeAsync(DataContext context, CancellationToken ct)
		{
			var city = await HomeCityAsync(context, ct).ConfigureAwait(false);
			return city?.Now(context);
		}
		
		public async Task<DateTime?> ToLocalTimeAsync(DataContext context, DateTime utc, CancellationToken ct)
		{
			var city = await HomeCityAsync(context, ct).ConfigureAwait(false);
			return city?.UtcToLocalTime(context, utc);
		}

		public DateTime? ToUtcTime(DataContext context, DateTime local)
		{
			var city = HomeCity(context);
			return city?.LocalTimeToUtc(context, local);
		}

		public async Task<DateTime?> ToUtcTimeAsync(DataContext context, DateTime local, CancellationToken ct)
		{
			var city = await HomeCityAsync(context, ct).ConfigureAwait(false);
			return city?.LocalTimeToUtc(context, local);
		}

		public string GetTimeZoneId(DataContext context)
		{
			var city = HomeCity(context);
			return city?.GetTimezoneId(context);
		}
		
		public Calendar GetOfficeCalendar(DataContext context, bool forEdit, bool createIfAbsent = false)
		{
			// The name is used only when a new calendar is created; for example, Id "ABC123@Sabre"
			// gives "OfficeId:ABC123@SABRE".
			var calendarName = "OfficeId:" + Id.ToUpperInvariant();
			Calendar calendar = null;
			if (CalendarId.HasValue)
				calendar = ObjectFabric.GetObject<Calendar>(CalendarId.ToString(), context, forEdit);

			// If the calendar is missing and createIfAbsent is set, a new one is built from the
			// country calendar for GetCountryCode and saved. It is linked through CalendarId, and
			// the office itself is then saved in its current edit mode. With no country calendar,
			// null is returned and nothing is saved.
			if (calendar == null && createIfAbsent)
			{
				var country = Calendar.GetCountryCalendar(context, GetCountryCode(context), false, true);
				if (country != null)
				{
					calendar = new Calendar(country, calendarName);
					calendar.Save(context, forEdit);
					CalendarId = calendar.CalendarGuid;
					this.Save(context, EditMode);
				}
			}
			return calendar;
		}

		/// <summary>
		/// Chooses the calendar for working-day arithmetic: the office calendar when CalendarId
		/// resolves, otherwise the country calendar. It never creates a calendar and may return
		/// null.
		/// </summary>
		public Calendar GetCalendarForCalculations(DataContext context)
		{
			Calendar calendar = null;
			if (CalendarId.HasValue)
				calendar = ObjectFabric.GetObject<Calendar>(CalendarId.ToString(), context);

			if (calendar == null)
			{
				calendar = Calendar.GetCountryCalendar(context, GetCountryCode(context), false, false);
			}

			return calendar;
		}
		
		public async Task<Calendar> GetCalendarForCalculationsAsync(DataContext context, CancellationToken ct)
		{
			Calendar calendar = null;
			if (CalendarId.HasValue)
				calendar = await ObjectFabric.GetObjectAsync<Calendar>(CalendarId.ToString(), context, false, ct).ConfigureAwait(false);

			if (calendar == null)
			{
				calendar = await Calendar.GetCountryCalendarAsync(context, await GetCountryCodeAsync(context, ct).ConfigureAwait(false), false, false, ct).ConfigureAwait(false);
			}

			return calendar;
		}

		public bool NoDirectPccSwitching(DataContext context, GdsEnum gds, string toPcc)
		{
			// Only GdsEnum.Sabre is checked, and every other GDS returns false, meaning direct
			// switching is allowed.
			if (gds == GdsEnum.Sabre )
			{
				try
				{
					DisableDirectPccSwitching[] items = DisableDirectPccSwitching.GetForOffice(context, gds, OfficeId, true);

					if (items.Length == 0)
						return false;

					// Entries older than SabreSettings.DirectPccSwitchingMaxTermDays are deleted
					// while being checked, so this read has side effects. With 30 days, an entry
					// from 40 days ago is deleted and ignored, while one from 10 days ago still
					// counts. A zero or negative setting keeps every entry.
					if (SabreSettings.DirectPccSwitchingMaxTermDays > 0)
					{
						var term = DateTime.UtcNow.AddDays(-1 * SabreSettings.DirectPccSwitchingMaxTermDays);
						var res = items.Where(x => x.DisabledUtc >= term).ToArray();

						if (res.Length != items.Length)
						{
							foreach (var disableDirectPccSwitching in items.Where(x => x.DisabledUtc < term))
							{
								disableDirectPccSwitching.Delete(context);
							}

							items = res;
						}
					}

					// ToPcc is compared with ==, which is ordinal and case-sensitive.
					return items.Any(x => x.ToPcc == toPcc);
				}
				catch (Exception exception)
				{
					Log.ForContext<GdsOfficeInfo>().Error(exception, "NoDirectPccSwitching Gds={Gds} ToPcc={ToPcc}", gds, toPcc);
					// Any failure while loading or pruning is logged and answered with true, so
					// switching is treated as disabled.
					return true;
				}
			}

			return false;
		}
		
		public void DisableDirectSwitching(DataContext context, GdsEnum gds, string toPcc)
		{
			try
			{
				// Stamps the entry with the current UTC time, which NoDirectPccSwitching later
				// ages out. Failures are logged and not rethrown.
				var item = new DisableDirectPccSwitching(true)
				{
					Gds = gds, FromPcc = OfficeId, ToPcc = toPcc, DisabledUtc = DateTime.UtcNow
				};

				item.Save(context, false);
			}
			catch (Exception exception)
			{
				Log.ForContext<GdsOfficeInfo>().Error(exception, "DisableDirectSwitching Gds={Gds} ToPcc={ToPcc}", gds, toPcc);
			}
		}

		public static async Task<IEnumerable<GdsOfficeInfo>> GetAllOfficesAsync(DataContext context, bool autoCreated, CancellationToken ct)
		{
			// Returns only records whose AutoCreated flag equals the argument, not every office.
			var searchParams = new List<BackendParameter>
			{
				new BackendParameter("AutoCreated", autoCreated, BackendParameterCompareEnum.EQ),
			};
			var listOffices = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(searchParams, context, false, ct);
			return listOffices;
		}
		
		/// <summary>
		/// Does NOT call GDS. Tries to find GdsOfficeInfo by gds + officeId or (if gds is not specified) by PCC in database. Otherwise, returns null.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="gds"></param>
		/// <param name="officeId"></param>
		/// <param name="ct"></param>
		public static async Task<GdsOfficeInfo> GetFromDatabaseAsync(DataContext context, GdsEnum gds, string officeId, CancellationToken ct)
		{
			// Uses the same trimming and multi-GDS preference order as GetOfficeInfoAsync. A
			// missing record stays null, and the object is loaded outside edit mode.
			officeId = officeId?.Trim();
			if (string.IsNullOrEmpty(officeId))
				return null;

			if (gds == GdsEnum.None)
			{
				var searchParams = new List<BackendParameter>
				{
					new BackendParameter("PCC", officeId, BackendParameterCompareEnum.EQ),
				};
				var listOffices = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(searchParams, context, false, ct).ConfigureAwait(false);
				switch (listOffices.Count)
				{
					case 0:
						return null;

					case 1:
						return listOffices[0];

					default:
						var useGds = context.GetGdsToUse(officeId);
						if (useGds.HasValue)
						{
							var office2 = listOffices.FirstOrDefault(x => x.GdsType == useGds.Value);
							if (office2 != null)
								return office2;
						}

						if (context.LastGdsName != null)
						{
							var office3 = listOffices.FirstOrDefault(x => x.GdsType.ToString() == context.LastGdsName);
							if (office3 != null)
								return office3;
						}
						return listOffices.FirstOrDefault();
				}
			}

			return await ObjectFabric.GetObjectAsync<GdsOfficeInfo>(CreateId(gds, officeId), context, false, ct).ConfigureAwait(false);
		}

		public static async Task<GdsOfficeProfileResult> FetchOfficeProfileAsync(DataContext context, GdsEnum gds, string officeId, CancellationToken ct)
		{
			// Returns null for blank codes or codes that fail the GDS syntax check. Otherwise the
			// profile request goes to GdsSession without consulting the stored record.
			officeId = officeId?.Trim();
			if (string.IsNullOrEmpty(officeId))
				return null;

			if (!GdsSession.CheckPccSyntax(gds, officeId))
				return null;

			return await GdsSession.GetOfficeProfileAsync(context, gds, officeId, ct).ConfigureAwait(false);
		}
	}
}
