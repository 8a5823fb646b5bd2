/*
 * Stores one carrier's booking settings as a single database row keyed by its two-letter Code,
 * with attributes mapping each property to a column. List and array settings reach the row through
 * companion string properties that join with commas on write and split on read. Brand codes, the
 * no-void filter and the validity rules are kept as serialized text. Web links are a child
 * collection that is loaded lazily under a semaphore, moved over from records still filed under
 * the Carrier type the first time they load, saved in OnAfterSave and deleted in OnBeforeDelete.
 * The Filter and Extend methods narrow or widen account and corporate codes per GDS, and
 * GetDetails/GetDetailsAsync load instances through ObjectFabric.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using VCard;
using CardTypeEnum = VCard.CardTypeEnum;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Carrier defines the carrier and product booking rules (BSP rules).
    /// </summary>
	[DbBackendTable]
    [DataContract]
    [ChangesPrintHelper(typeof(CarrierDetailsChangePrinter))]
    public class CarrierDetails : LoggedObject
    {
        /// <summary>
        /// Cached web links for this carrier. Null means not loaded yet. It is filled by
        /// SureWebLinksLoaded or SureWebLinksLoadedAsync, and it is reset to null after a save that
        /// does not keep edit mode, so the next access reloads it.
        /// </summary>
        private List<WebLink> _webLinks;
        /// <summary>
        /// A single-slot semaphore that guards both loading and editing of _webLinks. SemaphoreSlim
        /// is not reentrant, so each method releases it before another method takes it again.
        /// </summary>
        private SemaphoreSlim _webLinksLock = new SemaphoreSlim(1, 1);

		/// <summary>
		/// Sets no properties here. Code and the list-valued properties stay null until assigned,
		/// and the getters and Filter methods below check for null.
		/// </summary>
		public CarrierDetails(bool editMode) : base(editMode)
		{
		}

        /// <summary>
        /// Always builds the object in edit mode (base(true)). New carriers start with every card
        /// type allowed and with empty corporate and alternative-issuing lists. AccountCodes stays
        /// null.
        /// </summary>
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public CarrierDetails(string code)
			: base(true)
		{
            Code = code;
            AllowedCreditCards = CreditCardTypeEnum.AllCards;
            CorporateCodes = new List<string>();
            AltIssuingCarrierCodes = new List<string>();
		}

		/// <summary>
		/// The object's identity is its two-letter Code, so assigning Id rewrites Code.
		/// </summary>
		public override string Id
		{
			get { return Code; }
			protected set { Code = value; }
		}

    /// <summary>
    /// A row is looked up by one equality test on Code, which is the key column.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			List<BackendParameter> parameters = new List<BackendParameter>();
			parameters.Add(new BackendParameter(nameof(Code), Code, BackendParameterCompareEnum.EQ));
			return parameters;
		}

		public override bool IsSteady
		{
			get { return true; }
		}

		/// <summary>
		/// Exactly two characters, stored fixed-length and compared without regard to case, because
		/// this value is the row key.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(EVDEFEN.I18n.GlobalStrings), ErrorMessageResourceName = "FormField_Required")]
		[Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "Carrier_Code")]
		[StringLength(2, MinimumLength = 2)]
        [DbBackendColumn(nameof(Code), IsKey = true, IsCaseSensitive=false, FixedLength=true, MaxLength = 2, Order = 1)]
        [Similar]
        [DataMember]
        public string Code { get; set; }

        [DataType("IntervalMinutes")]
        [Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "Carrier_OnlineCheckinStart")]
        [DbBackendColumn(nameof(OnlineCheckinStart), Order = 2)]
        [Similar]
        [DataMember]
        public int OnlineCheckinStart { get; set; }

        [Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "Carrier_OnlineCheckinFinish")]
        [DataType("IntervalMinutes")]
        [DbBackendColumn(nameof(OnlineCheckinFinish), Order = 3)]
        [Similar]
        [DataMember]
        public int OnlineCheckinFinish { get; set; }

        /// <summary>
        /// Uses double-checked locking to load links filed under this CarrierDetails id. It then
        /// reads links still filed under the Carrier type with the same code. Each old link whose
        /// key is not already present is copied under the new id, and every old record is then
        /// deleted. Example: current keys {A}, old keys {A, B} gives B copied, both old A and B
        /// deleted, and the merged list {A, B} saved. Nothing is saved when no old links exist.
        /// </summary>
        private void SureWebLinksLoaded(DataContext context)
        {
            // The first check skips the semaphore entirely once the cache is filled.
            if (_webLinks == null)
            {
                _webLinksLock.Wait();
                try
                {
                    // The second check is needed because another thread may have filled the cache
                    // while this one waited.
                    if (_webLinks == null)
                    {
                        _webLinks = WebLink.GetWebLinks(ObjectFabric.MakeFullId(typeof(CarrierDetails), Code), context, EditMode);

                        // Old links are read in edit mode whatever EditMode is, because they are
                        // deleted below.
                        var oldLinks = WebLink.GetWebLinks(ObjectFabric.MakeFullId(typeof(Carrier), Code), context, true);
                        if (oldLinks.Count > 0)
                        {
                            foreach (var link in oldLinks)
                            {
                                if (_webLinks.All(l => l.LinkKey != link.LinkKey))
                                    _webLinks.Add(new WebLink(ObjectFabric.MakeFullId(typeof(CarrierDetails), Code), link.LinkKey, link.ResourceType, link.ResourceName, link.Url) {TitleText = link.TitleText});

                                // The old record is deleted even when its key already exists under
                                // the new id, so no duplicate remains under the Carrier id.
                                link.Delete(context);
                            }

                            // The merged list is saved at once, so the copied links are stored
                            // under the new id before the caller uses them.
                            SaveAggregated(new[] {typeof(WebLink)}, _webLinks, context, EditMode);
                        }
                    }
                }
                finally
                {
                    // Releasing in finally keeps a failed load or migration from leaving the
                    // semaphore held and blocking every later caller.
                    _webLinksLock.Release();
                }
            }
        }

        /// <summary>
        /// Async twin of SureWebLinksLoaded with one difference: it waits at most 1000 ms for the
        /// semaphore and observes ct. On timeout it returns without loading, so _webLinks may still
        /// be null afterwards. Cancellation surfaces as an exception from WaitAsync.
        /// </summary>
        private async Task SureWebLinksLoadedAsync(DataContext context, CancellationToken ct)
        {
            if (_webLinks == null)
            {
                // A timeout returns here with the cache untouched. Callers must treat a null
                // _webLinks as meaning no links are available.
                if (!await _webLinksLock.WaitAsync(1000, ct).ConfigureAwait(false))
                    return;

                try
                {
                    if (_webLinks == null)
                    {
                        _webLinks = await WebLink.GetWebLinksAsync(ObjectFabric.MakeFullId(typeof(CarrierDetails), Code), context, EditMode, ct).ConfigureAwait(false);

                        var oldLinks = await WebLink.GetWebLinksAsync(ObjectFabric.MakeFullId(typeof(Carrier), Code), context, true, ct).ConfigureAwait(false);
                        if (oldLinks.Count > 0)
                        {
                            foreach (var link in oldLinks)
                            {
                                if (_webLinks.All(l => l.LinkKey != link.LinkKey))
                                    _webLinks.Add(new WebLink(ObjectFabric.MakeFullId(typeof(CarrierDetails), Code), link.LinkKey, link.ResourceType, link.ResourceName, link.Url) {TitleText = link.TitleText});

                                await link.DeleteAsync(context, ct).ConfigureAwait(false);
                            }

                            await SaveAggregatedAsync(new[] {typeof(WebLink)}, _webLinks, context, EditMode, ct).ConfigureAwait(false);
                        }
                    }
                }
                finally
                {
                    _webLinksLock.Release();
                }
            }
        }

        /// <summary>
        /// ToArray returns a new array, so callers cannot add to or remove from the cached list.
        /// The WebLink objects themselves are the same instances.
        /// </summary>
        public WebLink[] GetWebLinks(DataContext context)
        {
            SureWebLinksLoaded(context);
            return _webLinks.ToArray();
        }

	    /// <summary>
	    /// Returns null when no link has the key. The == comparison on strings is ordinal and
	    /// case-sensitive.
	    /// </summary>
	    public WebLink GetWebLink(DataContext context, string weblinkKey)
	    {
            SureWebLinksLoaded(context);
            var link = _webLinks.FirstOrDefault(l => l.LinkKey == weblinkKey);
            return link;
        }

        /// <summary>
        /// The ?. covers the case where the async load timed out and left _webLinks null; the
        /// result is then null.
        /// </summary>
        public async Task<WebLink> GetWebLinkAsync(DataContext context, string weblinkKey, CancellationToken ct)
        {
            await SureWebLinksLoadedAsync(context, ct).ConfigureAwait(false);
            var link = _webLinks?.FirstOrDefault(l => l.LinkKey == weblinkKey);
            return link;
        }

        /// <summary>
        /// Changes only the in-memory list. An existing key is updated in place; otherwise a new
        /// WebLink filed under this CarrierDetails id is added. The change is stored by OnAfterSave
        /// when the object is saved with its children.
        /// </summary>
        public void AddOrUpdateWebLink(DataContext context, string linkKey, string resourceType, string resourceName, string titleText, string url)
        {
            SureWebLinksLoaded(context);
            // The semaphore is taken again only after SureWebLinksLoaded has released it, because
            // a second Wait inside the first would block forever.
            _webLinksLock.Wait();
            try
            {
                var link = _webLinks?.FirstOrDefault(l => l.LinkKey == linkKey);
                if (link == null)
                {
                    link = new WebLink(ObjectFabric.MakeFullId(typeof(CarrierDetails), Code), linkKey, resourceType, resourceName, url) {TitleText = titleText};
                    _webLinks.Add(link);
                }
                else
                {
                    link.ResourceType = resourceType;
                    link.ResourceName = resourceName;
                    link.TitleText = titleText;
                    link.Url = url;
                }
            }
            finally
            {
                _webLinksLock.Release();
            }
        }

        /// <summary>
        /// Removes every entry with the key and returns true if at least one was removed. Only the
        /// in-memory list changes here.
        /// </summary>
        public bool RemoveWebLink(DataContext context, string linkKey)
	    {
            SureWebLinksLoaded(context);
            _webLinksLock.Wait();
            try
            {
                return _webLinks.RemoveAll(l => l.LinkKey == linkKey) > 0;
            }
            finally
            {
                _webLinksLock.Release();
            }
        }

        [DbBackendColumn(nameof(Commission), MaxLength = 10, Order = 5)]
        [Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "Carrier_Commission")]
        [Similar]
        [DataMember]
        public string Commission { get; set; }
        
        /// <summary>
        /// A flag set, stored in a byte column named CreditCards. IsAcceptCardType tests it bit by
        /// bit.
        /// </summary>
        [DbBackendColumn("CreditCards", ConvertTo = typeof(byte), Order = 6)]
        [Display(Name = "Allowed credit cards")]
        [Similar]
		[DataMember]
		public CreditCardTypeEnum AllowedCreditCards { get; set; }
		
		/// <summary>
		/// Six fixed-width three-character columns, one for each pairing of Ethnic or Package with
		/// Adult, Child or Infant. StringLength(3) validation matches the column width.
		/// </summary>
		[DbBackendColumn(nameof(EthnicAdult), MaxLength = 3, FixedLength=true, Order = 10)]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        [DataMember]
        public string EthnicAdult { get; set; }

        [DbBackendColumn(nameof(EthnicChild), MaxLength = 3, FixedLength = true, Order = 11)]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        [DataMember]
        public string EthnicChild { get; set; }

        [DbBackendColumn(nameof(EthnicInfant), MaxLength = 3, FixedLength = true, Order = 12)]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        [DataMember]
        public string EthnicInfant { get; set; }

        [DbBackendColumn(nameof(PackageAdult), MaxLength = 3, FixedLength = true, Order = 13)]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        [DataMember]
        public string PackageAdult { get; set; }

        [DbBackendColumn(nameof(PackageChild), MaxLength = 3, FixedLength = true, Order = 14)]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        [DataMember]
        public string PackageChild { get; set; }

        [DbBackendColumn(nameof(PackageInfant), MaxLength = 3, FixedLength = true, Order = 15)]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        [DataMember]
        public string PackageInfant { get; set; }

        [DbBackendColumn(nameof(LogoUrl), Order = 20)]
        [Similar]
        [Display(Name = "Logo URL")]
        [DataMember]
        public string LogoUrl { get; set; }

        [DbBackendColumn(nameof(LogoSize), MaxLength = 10, Order = 21)]
        [Similar]
        [DataMember]
        [Display(Name = "Logo size")]
        public string LogoSize { get; set; }
        
        [DbBackendColumn(nameof(IconUrl), Order = 22)]
        [Similar]
        [Display(Name = "Icon URL")]
        [DataMember]
        public string IconUrl { get; set; }

        /// <summary>
        /// Stored in the AccountCodes column. Reading joins with commas, for example [AB, CD]
        /// becomes "AB,CD", and an empty or null list gives a null column. Writing splits with
        /// SplitToArray, and a blank value gives an empty list rather than null.
        /// </summary>
        [DbBackendColumn(nameof(AccountCodes), MaxLength = 255, Order = 24)]
        public string AccountCodeString
        {
	        get
	        {
		        if (AccountCodes == null || AccountCodes.Count == 0)
			        return null;
		        return string.Join(",", AccountCodes);
	        }
	        set
	        {
		        if (string.IsNullOrWhiteSpace(value))
			        AccountCodes = new List<string>();
		        else
		        {
			        AccountCodes = value.SplitToArray().ToList();
		        }
	        }
        }

        /// <summary>
        /// Not a column itself; it is persisted only through AccountCodeString.
        /// </summary>
        [DataMember]
        public List<string> AccountCodes { get; set; }

        /// <summary>
        /// Same round trip as AccountCodeString, for the Corporate column and CorporateCodes.
        /// </summary>
        [DbBackendColumn("Corporate", MaxLength = 255, Order = 25)]
        public string CorporateCodeString
        {
	        get
	        {
		        if (CorporateCodes == null || CorporateCodes.Count == 0)
			        return null;
		        return string.Join(",", CorporateCodes);
	        }
	        set
	        {
		        if (string.IsNullOrWhiteSpace(value))
			        CorporateCodes = new List<string>();
		        else
		        {
			        CorporateCodes = value.SplitToArray().ToList();
		        }
	        }
        }

        [DataMember]
        public List<string> CorporateCodes { get; set; }

        /// <summary>
        /// Same round trip as the other list columns, except the stored text is uppercased before
        /// splitting. Codes read from the AltCarriers column therefore come out uppercase, but
        /// values assigned straight to AltIssuingCarrierCodes are kept as given.
        /// </summary>
        [DbBackendColumn("AltCarriers", MaxLength = 255, Order = 26)]
        public string AltCarriersString
        {
            get
            {
                if (AltIssuingCarrierCodes == null || AltIssuingCarrierCodes.Count == 0)
                    return null;
                return string.Join(",", AltIssuingCarrierCodes);
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                    AltIssuingCarrierCodes = new List<string>();
                else
                {
                    AltIssuingCarrierCodes = value.ToUpperInvariant().SplitToArray().ToList();
                }
            }
        }

        [Similar]
        [Display(Name = "Alternative issuing carrier(s)")]
        [DataMember]
        public List<string> AltIssuingCarrierCodes { get; set; }

        /// <summary>
        /// It is a column but has no DataMember, so DataContract-based serialization of this class
        /// leaves it out.
        /// </summary>
        [DbBackendColumn(nameof(OverrideIssuingCarrier), Order = 27)]
        [Similar]
        [Display(Name = "Override existing issuing carrier stored in pricing")]
        public bool OverrideIssuingCarrier { get; set; }

        [DbBackendColumn(nameof(OverrideCommission), Order = 30)]
        [Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "Carrier_OverrideCommission")]
        [Obsolete("Not used")]
        public bool OverrideCommission { get; set; }

        /// <summary>
        /// Backing field mapped to the OnePlaceWeightKg column. Null means no value specific to
        /// this carrier.
        /// </summary>
        [DbBackendColumn(nameof(OnePlaceWeightKg), Order = 31)]
        private int? _onePlaceWeightKg;

        [Similar]
        [DataMember]
        public int OnePlaceWeightKg
        {
            get
            {
                // While the field is null, the global GDSCommonSettings.OneBaggagePlaceWeightKg is
                // returned. The setter always stores a value, so once assigned the carrier keeps
                // it even if it equals the global number.
                return _onePlaceWeightKg != null ? _onePlaceWeightKg.Value : GDSCommonSettings.OneBaggagePlaceWeightKg;
            }
            set
            {
                _onePlaceWeightKg = value;
            }
        }

        /// <summary>
        /// Raw column text. Each line is a brand followed by its fare basis masks, separated by
        /// spaces. CarrierBrandCodesSabre parses it.
        /// </summary>
        [DbBackendColumn("BrandsSabre", Order = 35)]
        public string BrandCodesSabreString { get; set; }

        [DbBackendColumn("BrandsAmadeus", Order = 36)]
        public string BrandCodesAmadeusString { get; set; }

        [DbBackendColumn("BrandsWorldspan", Order = 37)]
        [Obsolete("Don't use", true)]
        public string BrandCodesWorldspanString { get; set; }

        [DbBackendColumn("BrandsGalileo", Order = 38)]
        [Obsolete("Don't use", true)]
        public string BrandCodesGalileoString { get; set; }

        /// <summary>
        /// Parsed form of BrandCodesSabreString. Null means not parsed yet.
        /// </summary>
        private CarrierBrandCode[] _carrierBrandCodesSabre;
        [Similar]
        [DataMember]
        public CarrierBrandCode[] CarrierBrandCodesSabre
        {
            get
            {
                // Parsing happens once. Later direct writes to BrandCodesSabreString leave this
                // cached array as it is; the setter below updates both.
                if (_carrierBrandCodesSabre != null)
                    return _carrierBrandCodesSabre;
                _carrierBrandCodesSabre = ParseCarrierBrandCodes(GdsEnum.Sabre, BrandCodesSabreString);
                return _carrierBrandCodesSabre;
            }
            set
            {
                // Keeps only items whose Gds is Sabre, and null becomes an empty array. It then
                // rebuilds the column text as one line per brand, joined by "\r". Example: brand
                // ECO with masks Y* and B* becomes "ECO Y* B*". An empty result stores null.
                _carrierBrandCodesSabre = value?.Where(x => x.Gds == GdsEnum.Sabre).ToArray() ?? Array.Empty<CarrierBrandCode>();
                BrandCodesSabreString = _carrierBrandCodesSabre.Length > 0 ? string.Join("\r", _carrierBrandCodesSabre.Select(x => $"{x.Brand} {string.Join(" ", x.FarebasisMasks)}")) : null;
            }

        }

        /// <summary>
        /// Same caching and round trip as CarrierBrandCodesSabre, for Amadeus items and the
        /// BrandsAmadeus column.
        /// </summary>
        private CarrierBrandCode[] _carrierBrandCodesAmadeus;
        [Similar]
        [DataMember]
        public CarrierBrandCode[] CarrierBrandCodesAmadeus
        {
            get
            {
                if (_carrierBrandCodesAmadeus != null)
                    return _carrierBrandCodesAmadeus;
                _carrierBrandCodesAmadeus = ParseCarrierBrandCodes(GdsEnum.Amadeus, BrandCodesAmadeusString);
                return _carrierBrandCodesAmadeus;
            }
            set
            {
                _carrierBrandCodesAmadeus = value?.Where(x => x.Gds == GdsEnum.Amadeus).ToArray() ?? Array.Empty<CarrierBrandCode>();
                BrandCodesAmadeusString = _carrierBrandCodesAmadeus.Length > 0 ? string.Join("\r", _carrierBrandCodesAmadeus.Select(x => $"{x.Brand} {string.Join(" ", x.FarebasisMasks)}")) : null;
            }
        }

        /// <summary>
        /// Rebuilt on every read and never stored. Tiers "1" through
        /// WorldspanSettings.MaxBrandTierLookupNumber are produced, each without masks; for example
        /// a maximum of 3 gives "1", "2", "3". A maximum below 1 gives an empty array.
        /// </summary>
        [Similar]
        [DataMember]
        public CarrierBrandCode[] CarrierBrandCodesWorldspan
        {
            get
            {
                // Worldspan brands (rbd classes) are hard coded, there's no list of brand codes to get from a dbms
                List<CarrierBrandCode> list = new List<CarrierBrandCode>();
                for (int x = 1; x <= WorldspanSettings.MaxBrandTierLookupNumber; x++)
                {
                    list.Add(new CarrierBrandCode(GdsEnum.Worldspan, x.ToString(), null));
                }

                return list.ToArray();
            }
        }

        /// <summary>
        /// Same generated tier list as CarrierBrandCodesWorldspan, bounded by
        /// GalileoSettings.MaxBrandTierLookupNumber.
        /// </summary>
        [Similar]
        [DataMember]
        public CarrierBrandCode[] CarrierBrandCodesGalileo
        {
            get
            {
                // Galileo brands (rbd classes) are hard coded, there's no list of brand codes to get from a dbms
                List<CarrierBrandCode> list = new List<CarrierBrandCode>();
                for (int x = 1; x <= GalileoSettings.MaxBrandTierLookupNumber; x++)
                {
                    list.Add(new CarrierBrandCode(GdsEnum.Galileo, x.ToString(), null));
                }

                return list.ToArray();
            }
        }

        /// <summary>
        /// Splits the text into non-empty lines, then splits each line with SplitToArray. The first
        /// part is the brand and the rest are masks, or null when the line holds only a brand.
        /// Blank input gives an empty array, which is non-null, so the getters cache it and do not
        /// parse again.
        /// </summary>
        private CarrierBrandCode[] ParseCarrierBrandCodes(GdsEnum gds, string brandCodesString)
        {
            var list = new List<CarrierBrandCode>();
            if (!string.IsNullOrWhiteSpace(brandCodesString))
                list.AddRange(brandCodesString.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries).Select(x =>
                    {
                        var parts = x.SplitToArray();
                        var brandCodeItem = new CarrierBrandCode(gds, parts[0], parts.Length > 1 ? parts.Skip(1) : null);
                        return brandCodeItem;
                    }));

            return list.ToArray();
        }

        /// <summary>
        /// Links are saved only when they were loaded and the save includes children; an unloaded
        /// cache means nothing has changed. Without keepEdit the cache is dropped, so the next read
        /// reloads from storage.
        /// </summary>
        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            if (!saveWithoutChildren && _webLinks != null)
            {
                SaveAggregated(new[] { typeof(WebLink) }, _webLinks, context, keepEdit);
                if (!keepEdit)
                    _webLinks = null;
            }

            return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }

        /// <summary>
        /// Async twin of OnAfterSave, with the same conditions for saving links and clearing the
        /// cache.
        /// </summary>
        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            if (!saveWithoutChildren && _webLinks != null)
            {
                await SaveAggregatedAsync(new[] { typeof(WebLink) }, _webLinks, context, keepEdit, ct).ConfigureAwait(false);
                if (!keepEdit)
                    _webLinks = null;
            }

            return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Deletes every WebLink whose ObjectId equals this object's FullId before the base delete
        /// runs.
        /// </summary>
        public override bool OnBeforeDelete(BackendBase backend, DataContext context)
        {
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("ObjectId", FullId, BackendParameterCompareEnum.EQ)
            };
            ObjectFabric.DeleteObjects(typeof(WebLink), searchParameters, context);

            return base.OnBeforeDelete(backend, context);
        }

        /// <summary>
        /// Async twin of OnBeforeDelete; it deletes the links first and then awaits the base
        /// handler.
        /// </summary>
        public override async Task<bool> OnBeforeDeleteAsync(BackendBase backend, DataContext context, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("ObjectId", FullId, BackendParameterCompareEnum.EQ)
            };
            await ObjectFabric.DeleteObjectsAsync(typeof(WebLink), searchParameters, context, ct).ConfigureAwait(false);

            return await base.OnBeforeDeleteAsync(backend, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Maps the card type to its flag and tests it against AllowedCreditCards. Example: allowed
        /// = Visa only and cardType = Amex gives an intersection of NoCards, so the result is
        /// false. Any card type not listed maps to AllCards, so it is accepted when any card at all
        /// is allowed.
        /// </summary>
        public bool IsAcceptCardType(CardTypeEnum cardType)
		{
			CreditCardTypeEnum enumVal = CreditCardTypeEnum.NoCards;
			switch (cardType)
			{
				case CardTypeEnum.Amex:
					enumVal = CreditCardTypeEnum.Amex;
					break;
				case CardTypeEnum.Diners:
					enumVal = CreditCardTypeEnum.Diners;
					break;
				case CardTypeEnum.Eurocard:
					enumVal = CreditCardTypeEnum.Eurocard;
					break;
				case CardTypeEnum.Mastercard:
					enumVal = CreditCardTypeEnum.Mastercard;
					break;
				case CardTypeEnum.Visa:
					enumVal = CreditCardTypeEnum.Visa;
					break;
				default:
					enumVal = CreditCardTypeEnum.AllCards;
					break;
			}
			return ((AllowedCreditCards & enumVal) != CreditCardTypeEnum.NoCards);
		}

	    /// <summary>
	    /// When filtering is off for the GDS, or no codes are given, the input comes back with null
	    /// entries dropped (OfType&lt;string&gt;), and null input becomes an empty array. When
	    /// filtering is on but the carrier has no account codes, everything is dropped. Otherwise
	    /// only codes matching an entry, ignoring case, are kept, in the caller's order and casing.
	    /// Example: [ab, XY] against [AB] gives [ab].
	    /// </summary>
	    public string[] FilterAccountCodes(GdsEnum gds, string[] codes)
	    {
		    var useFilter = UseAccountCodesFilter(gds);
		    if (!useFilter)
				return codes?.OfType<string>().ToArray() ?? Array.Empty<string>();

		    if (codes == null || codes.Length == 0)
			    return codes?.OfType<string>().ToArray() ?? Array.Empty<string>();

		    if (AccountCodes == null || AccountCodes.Count == 0)
			    return Array.Empty<string>();

		    return codes.Where(x => AccountCodes.Any(y => string.Equals(x, y, StringComparison.OrdinalIgnoreCase))).ToArray();
	    }

	    /// <summary>
	    /// Sabre, Amadeus, Worldspan and Galileo read their own settings, and the other listed GDS
	    /// values never filter. Any other value, such as GdsEnum.Apollo or GdsEnum.Rail, throws, so
	    /// FilterAccountCodes throws for them too.
	    /// </summary>
	    public static bool UseAccountCodesFilter(GdsEnum gds)
	    {
		    switch (gds)
		    {
			    case GdsEnum.Sabre:
				    return SabreSettings.UseAccountCodesFilter;
			    case GdsEnum.Amadeus:
				    return AmadeusSettings.UseAccountCodesFilter;
			    case GdsEnum.Worldspan:
				    return WorldspanSettings.UseAccountCodesFilter;
			    case GdsEnum.Galileo:
				    return GalileoSettings.UseAccountCodesFilter;
                case GdsEnum.WorldTicket:
                    return false;
                case GdsEnum.TravelportJapan:
                case GdsEnum.TravelScience:
                case GdsEnum.TravelskyXml:
				    return false;
                case GdsEnum.Openair:
                    return false;
            default:
				    throw new ArgumentOutOfRangeException(nameof(gds), gds, null);
		    }
	    }

		/// <summary>
		/// Same steps as FilterAccountCodes, checked against CorporateCodes and
		/// UseCorporateCodesFilter.
		/// </summary>
		public string[] FilterCorporateCodes(GdsEnum gds, string[] codes)
		{
			var useFilter = UseCorporateCodesFilter(gds);
			if (!useFilter)
				return codes?.OfType<string>().ToArray() ?? Array.Empty<string>();

			if (codes == null || codes.Length == 0)
				return codes?.OfType<string>().ToArray() ?? Array.Empty<string>();

		    if (CorporateCodes == null || CorporateCodes.Count == 0)
			    return Array.Empty<string>();

			return codes.Where(x => CorporateCodes.Any(y => string.Equals(x, y, StringComparison.OrdinalIgnoreCase))).ToArray();
	    }

		/// <summary>
		/// Same mapping as UseAccountCodesFilter; GdsEnum.Apollo and GdsEnum.Rail throw here as
		/// well.
		/// </summary>
		public static bool UseCorporateCodesFilter(GdsEnum gds)
	    {
		    switch (gds)
		    {
			    case GdsEnum.Sabre:
				    return SabreSettings.UseCorporateCodesFilter;
			    case GdsEnum.Amadeus:
				    return AmadeusSettings.UseCorporateCodesFilter;
			    case GdsEnum.Worldspan:
				    return WorldspanSettings.UseCorporateCodesFilter;
			    case GdsEnum.Galileo:
				    return GalileoSettings.UseCorporateCodesFilter;
                case GdsEnum.WorldTicket:
                    return false;
                case GdsEnum.TravelportJapan:
                case GdsEnum.TravelScience:
                case GdsEnum.TravelskyXml:
				    return false;
                case GdsEnum.Openair:
                    return false;
            default:
				    throw new ArgumentOutOfRangeException(nameof(gds), gds, null);
		    }
	    }

	    /// <summary>
	    /// Adds the carrier's stored account codes for the GDS to the input using Union. Union
	    /// compares with case sensitivity and also removes duplicates already in the input.
	    /// Example: [A, B, A] with Sabre list [B, C] gives [A, B, C]. GdsEnum.WorldTicket is not in
	    /// this switch and throws, whereas the Filter methods accept it.
	    /// </summary>
	    public string[] ExtendAccountCodes(GdsEnum gds, string[] codes)
		{
			string[] ethnicCodes = null;

			switch (gds)
			{
				case GdsEnum.Sabre:
					ethnicCodes = AccountCodesSabre;
					break;
				case GdsEnum.Amadeus:
					ethnicCodes = AccountCodesAmadeus;
					break;
				case GdsEnum.Worldspan:
					ethnicCodes = AccountCodesWorldspan;
					break;
				case GdsEnum.Galileo:
					ethnicCodes = AccountCodesGalileo;
					break;
                case GdsEnum.Apollo:
                    ethnicCodes = AccountCodesApollo;
                    break;
				case GdsEnum.TravelportJapan:
                case GdsEnum.TravelScience:
                case GdsEnum.TravelskyXml:
				case GdsEnum.Rail:
                    return codes;
                case GdsEnum.Openair:
                    return codes;
				default:
					throw new ArgumentOutOfRangeException(nameof(gds), gds, "ExtendAccountCodes");
			}
			// When the GDS list is empty, the input comes back as it was, including null and any
			// duplicates.
			if (ethnicCodes?.Length > 0)
            {
                codes = (codes ?? Array.Empty<string>()).Union(ethnicCodes).ToArray();
            }
			return codes;
		}

		/// <summary>
		/// Same steps as ExtendAccountCodes, using the per-GDS corporate code arrays.
		/// </summary>
		public string[] ExtendCorporateCodes(GdsEnum gds, string[] codes)
		{
			string[] corporateEthnicCodes = null;

			switch (gds)
			{
				case GdsEnum.Sabre:
					corporateEthnicCodes = CorporateCodesSabre;
					break;
				case GdsEnum.Amadeus:
					corporateEthnicCodes = CorporateCodesAmadeus;
					break;
				case GdsEnum.Worldspan:
					corporateEthnicCodes = CorporateCodesWorldspan;
					break;
				case GdsEnum.Galileo:
					corporateEthnicCodes = CorporateCodesGalileo;
					break;
                case GdsEnum.Apollo:
                    corporateEthnicCodes = CorporateCodesApollo;
                    break;
				case GdsEnum.TravelportJapan:
                case GdsEnum.TravelScience:
                case GdsEnum.TravelskyXml:
				case GdsEnum.Rail:
				    return codes;
                case GdsEnum.Openair:
                    return codes;
				default:
					throw new ArgumentOutOfRangeException(nameof(gds), gds, "ExtendCorporateCodes");
			}
			if (corporateEthnicCodes?.Length > 0)
			{
                codes = (codes ?? Array.Empty<string>()).Union(corporateEthnicCodes).ToArray();
			}
			return codes;
		}

        /// <summary>
        /// Persisted through the private AccountCodeAmadeusString, whose column is named
        /// AccountCodesAmadeus.
        /// </summary>
        [Similar]
        [DataMember]
        [Display(Name = "Amadeus account codes")]
        public string[] AccountCodesAmadeus { get; set; }

        /// <summary>
        /// Joins with commas and stores null when the array is empty. Reading splits on
        /// OneLineSplitters and drops empty entries, and a blank column gives an empty array rather
        /// than null.
        /// </summary>
        [DbBackendColumn(nameof(AccountCodesAmadeus), Order = 40)]
        private string AccountCodeAmadeusString
	    {
		    get
		    {
				if (AccountCodesAmadeus?.Length > 0)
					return string.Join(",", AccountCodesAmadeus);
				return null;
		    }
		    set => AccountCodesAmadeus = string.IsNullOrWhiteSpace(value)
			    ? Array.Empty<string>()
			    : value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
	    }

        [Similar]
        [Display(Name = "Sabre account codes")]
        [DataMember]
        public string[] AccountCodesSabre { get; set; }

        /// <summary>
        /// Same round trip as AccountCodeAmadeusString, for AccountCodesSabre.
        /// </summary>
        [DbBackendColumn(nameof(AccountCodesSabre), Order = 41)]
        private string AccountCodeSabreString
	    {
		    get
		    {
				if (AccountCodesSabre?.Length > 0)
					return string.Join(",", AccountCodesSabre);
				return null;
		    }
		    set => AccountCodesSabre = string.IsNullOrWhiteSpace(value)
			    ? Array.Empty<string>()
			    : value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
	    }

        [Similar]
        [Display(Name = "Galileo account codes")]
        [DataMember]
        public string[] AccountCodesGalileo { get; set; }

	    /// <summary>
	    /// Same round trip, for AccountCodesGalileo.
	    /// </summary>
	    [DbBackendColumn(nameof(AccountCodesGalileo), Order = 42)]
	    private string AccountCodesGalileoString
	    {
		    get
		    {
				if (AccountCodesGalileo?.Length > 0)
					return string.Join(",", AccountCodesGalileo);
				return null;
		    }
		    set => AccountCodesGalileo = string.IsNullOrWhiteSpace(value)
				? Array.Empty<string>()
				: value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
	    }

        [Similar]
        [Display(Name = "Apollo account codes")]
        [DataMember]
        public string[] AccountCodesApollo { get; set; }

        /// <summary>
        /// Same round trip, for AccountCodesApollo.
        /// </summary>
        [DbBackendColumn(nameof(AccountCodesApollo), Order = 42)]
        private string AccountCodesApolloString
        {
            get
            {
                if (AccountCodesApollo?.Length > 0)
                    return string.Join(",", AccountCodesApollo);
                return null;
            }
            set => AccountCodesApollo = string.IsNullOrWhiteSpace(value)
                ? Array.Empty<string>()
                : value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
        }

        [Similar]
        [Display(Name = "Worldspan account codes")]
        [DataMember]
        public string[] AccountCodesWorldspan { get; set; }

	    /// <summary>
	    /// Same round trip, for AccountCodesWorldspan.
	    /// </summary>
	    [DbBackendColumn(nameof(AccountCodesWorldspan), Order = 43)]
	    private string AccountCodesWorldspanString
	    {
		    get
		    {
				if (AccountCodesWorldspan?.Length > 0)
					return string.Join(",", AccountCodesWorldspan);
				return null;
		    }
		    set => AccountCodesWorldspan = string.IsNullOrWhiteSpace(value)
				? Array.Empty<string>()
				: value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
	    }

        [Similar]
        [Display(Name = "Amadeus corporate codes")]
        [DataMember]
        public string[] CorporateCodesAmadeus { get; set; }

        /// <summary>
        /// Same comma join and split as the account code strings, for CorporateCodesAmadeus.
        /// </summary>
        [DbBackendColumn(nameof(CorporateCodesAmadeus), Order = 50)]
        private string CorporateCodeAmadeusString
	    {
		    get
		    {
				if (CorporateCodesAmadeus?.Length > 0)
					return string.Join(",", CorporateCodesAmadeus);
				return null;
		    }
		    set => CorporateCodesAmadeus = string.IsNullOrWhiteSpace(value)
				? Array.Empty<string>()
				: value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
	    }

        [Similar]
        [Display(Name = "Sabre corporate codes")]
        [DataMember]
        public string[] CorporateCodesSabre { get; set; }

        /// <summary>
        /// Same round trip, for CorporateCodesSabre.
        /// </summary>
        [DbBackendColumn(nameof(CorporateCodesSabre), Order = 51)]
        private string CorporateCodeSabreString
	    {
		    get
		    {
				if (CorporateCodesSabre?.Length > 0)
					return string.Join(",", CorporateCodesSabre);
				return null;
		    }
		    set => CorporateCodesSabre = string.IsNullOrWhiteSpace(value)
				? Array.Empty<string>()
				: value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
	    }

        [Similar]
        [Display(Name = "Galileo corporate codes")]
        [DataMember]
        public string[] CorporateCodesGalileo { get; set; }

	    /// <summary>
	    /// Same round trip, for CorporateCodesGalileo.
	    /// </summary>
	    [DbBackendColumn(nameof(CorporateCodesGalileo), Order = 52)]
	    private string CorporateCodesGalileoString
	    {
		    get
		    {
				if (CorporateCodesGalileo?.Length > 0)
					return string.Join(",", CorporateCodesGalileo);
				return null;
		    }
		    set => CorporateCodesGalileo = string.IsNullOrWhiteSpace(value)
				? Array.Empty<string>()
				: value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
	    }

        [Similar]
        [Display(Name = "Worldspan corporate codes")]
        [DataMember]
        public string[] CorporateCodesWorldspan { get; set; }

		/// <summary>
		/// Same round trip, for CorporateCodesWorldspan.
		/// </summary>
		[DbBackendColumn(nameof(CorporateCodesWorldspan), Order = 53)]
	    private string CorporateCodesWorldspanString
	    {
		    get
		    {
				if (CorporateCodesWorldspan?.Length > 0)
					return string.Join(",", CorporateCodesWorldspan);
				return null;
		    }
		    set => CorporateCodesWorldspan = string.IsNullOrWhiteSpace(value)
				? Array.Empty<string>()
				: value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
	    }

        [Similar]
        [Display(Name = "Apollo corporate codes")]
        [DataMember]
        public string[] CorporateCodesApollo { get; set; }

        /// <summary>
        /// Same round trip, for CorporateCodesApollo.
        /// </summary>
        [DbBackendColumn(nameof(CorporateCodesApollo), Order = 53)]
        private string CorporateCodesApolloString
        {
            get
            {
                if (CorporateCodesApollo?.Length > 0)
                    return string.Join(",", CorporateCodesApollo);
                return null;
            }
            set => CorporateCodesApollo = string.IsNullOrWhiteSpace(value)
                ? Array.Empty<string>()
                : value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
        }

		[DbBackendColumn(nameof(AllowReValidation), Default = false, Order = 54)]
        [Similar]
        [Display(Name = "Ticket revalidation allowed")]
        [DataMember]
        public bool AllowReValidation { get; set; }

        [DbBackendColumn(nameof(AllowEvenExchange), Default = false, Order = 55)]
        [Similar]
        [Display(Name = "Even Exchange allowed ")]
        [DataMember]
        public bool AllowEvenExchange { get; set; }

        [DbBackendColumn(nameof(DisableEvenExchangeForMultiCarrier), Default = false, Order = 55)]
        [Similar]
        [Display(Name = "Disable Even Exchange when multiple carriers")]
        [DataMember]
        public bool DisableEvenExchangeForMultiCarrier { get; set; }

        [DbBackendColumn(nameof(ExchangeTourCodeOneCarrier), MaxLength = 20, Order = 56)]
        [Similar]
        [Display(Name = "Involuntary reissue Tourcode when this carrier only")]
        [DataMember]
        public string ExchangeTourCodeOneCarrier { get; set; }

        [DbBackendColumn(nameof(ExchangeTourCodeVariousCarriers), MaxLength = 20, Order = 57)]
        [Similar]
        [Display(Name = "Involuntary reissue Tourcode when multiple carriers")]
        [DataMember]
        public string ExchangeTourCodeVariousCarriers { get; set; }

        [DbBackendColumn(nameof(ExchangeEndorsementOneCarrier), MaxLength = 55, Order = 58)]
        [Similar]
        [Display(Name = "Involuntary reissue Endorsement when this carrier only")]
        [DataMember]
        public string ExchangeEndorsementOneCarrier { get; set; }

        [DbBackendColumn(nameof(ExchangeEndorsementVariousCarriers), MaxLength = 55, Order = 58)]
        [Similar]
        [Display(Name = "Involuntary reissue Endorsement when multiple carriers")]
        [DataMember]
        public string ExchangeEndorsementVariousCarriers { get; set; }

        [DbBackendColumn(nameof(RefundWaiverCodes), Order = 60)]
        [Similar]
        [Display(Name = "Refund waiver codes")]
        [DataMember]
        public string RefundWaiverCodes { get; set; }

        /// <summary>
        /// The column is named QuarantineCheckPeriod, not after the property. Null means no value
        /// is set.
        /// </summary>
        [DbBackendColumn("QuarantineCheckPeriod", Order = 61)]
        [Similar]
        [Display(Name = "The period in minutes during which incorrect segment statuses are checked after optimization")]
        [DataMember]
        public int? OptimizationQuarantineCheckPeriod { get; set; }

        /// <summary>
        /// The column is named QuarantinePeriod. Null means no value is set.
        /// </summary>
        [DbBackendColumn("QuarantinePeriod", Order = 62)]
        [Similar]
        [Display(Name = "The period in minutes to declare Optimization Quarantine after detecting incorrect segment statuses due to optimization")]
        [DataMember]
        public int? OptimizationQuarantinePeriod { get; set; }

		
		/// <summary>
		/// Stored in the MinVoidInterval column. Null means no value is set.
		/// </summary>
		[DbBackendColumn("MinVoidInterval", Order = 63)]
		[Similar]
		[DataMember]
		[Display(Name = "Minimum interval of void before the original departure")]
		public int? MinVoidIntervalDaysBeforeDeparture { get; set; }

	    /// <summary>
	    /// Stored in the nullable HdqCity column, at most three characters.
	    /// </summary>
	    [DbBackendColumn("HdqCity", MaxLength = 3, IsNullable = true, Order = 64)]
	    [Similar]
	    [DataMember]
		[Display(Name = "Headquarters city")]
		public string HeadQuarterCityCode { get; set; }

	    /// <summary>
	    /// The column is loaded lazily. Reading first asks ObjectFabric to fill it if it is not
	    /// loaded yet, then serializes NoVoidFilter with DbSerializerSettings. Writing deserializes
	    /// into NoVoidFilter, whose setter marks the value loaded, so a later read does not fetch
	    /// it again.
	    /// </summary>
	    [DbBackendColumn(nameof(NoVoidFilter), Order = 65, LazyLoadImplemented = true)]
	    public string NoVoidFilterJson
	    {
		    get
		    {
			    if (!IsNoVoidFilterJsonLoaded)
				    ObjectFabric.FillLazyLoadProperty(this, nameof(NoVoidFilterJson));
			    return JsonHelper.ObjectToJson(NoVoidFilter, JsonHelper.DbSerializerSettings);
		    }
		    set => NoVoidFilter = JsonHelper.JsonToObject<TicketFilter>(value, JsonHelper.DbSerializerSettings);
	    }

        /// <summary>
        /// Set to true by the NoVoidFilter setter. It is excluded from JSON and has no DataMember,
        /// so it never travels with serialized copies.
        /// </summary>
        [JsonIgnore]
        public bool IsNoVoidFilterJsonLoaded { get; set; }

	    private TicketFilter _noVoidFilter;

		[DataMember]
		[Similar]
		[Display(Name = "Ineligible for void conditions")]
	    public TicketFilter NoVoidFilter
		{
		    // The first read on an unloaded object may query storage through FillLazyLoadProperty.
		    get
		    {
			    if (!IsNoVoidFilterJsonLoaded)
				    ObjectFabric.FillLazyLoadProperty(this, nameof(NoVoidFilterJson));
				return _noVoidFilter;
			}
		    set
			{
				_noVoidFilter = value;
				IsNoVoidFilterJsonLoaded = true;
			}
	    }

		[DbBackendColumn(nameof(TicketValidityRules), Order = 67)]
		public string TicketValidityRulesJson
	    {
		    // Written compactly with DbSaveSettings. Null JSON becomes an empty array, which the
		    // property setter then turns into the default rule.
		    get => JsonHelper.ObjectToJson(TicketValidityRules, JsonHelperSettings.DbSaveSettings, Formatting.None);
		    set => TicketValidityRules = JsonHelper.JsonToObject<TicketValidityRule[]>(value, JsonHelperSettings.DbSaveSettings) ?? Array.Empty<TicketValidityRule>();
	    }


		/// <summary>
		/// Default rule: valid for 365 days from the issue date, starting at DateTime.MinValue. The
		/// initializer runs for each instance, so ChangedUtc is that object's creation time.
		/// </summary>
		private TicketValidityRule[] _ticketValidityRules = new TicketValidityRule[] { new TicketValidityRule(DateTime.MinValue, 365, TicketValidityRefPointEnum.IssueDate, DateTime.UtcNow) };

		[DataMember]
		[Similar]
		[Display(Name = "Ticket validity")]
	    public TicketValidityRule[] TicketValidityRules
	    {
		    get
		    {
			    if (_ticketValidityRules.Length == 0)
					_ticketValidityRules = new TicketValidityRule[] { new TicketValidityRule(DateTime.MinValue, 365, TicketValidityRefPointEnum.IssueDate, DateTime.UtcNow) };
				return _ticketValidityRules;

			}
		    [param: AllowNull]
		    set
		    {
			    // Null or empty input is replaced by the default rule.
			    if (value == null || value.Length == 0)
				    _ticketValidityRules = new TicketValidityRule[] { new TicketValidityRule(DateTime.MinValue, 365, TicketValidityRefPointEnum.IssueDate, DateTime.UtcNow) };
				else
					_ticketValidityRules = value;
				// If no rule starts at DateTime.MinValue, the default rule is put first so that
				// some rule covers every date. Example: a single 180-day rule with a later start
				// date becomes two rules, the default one followed by the given one. The rules are
				// not otherwise sorted.
				if (_ticketValidityRules.All(x => x.FromDateUtc != DateTime.MinValue))
					_ticketValidityRules = new TicketValidityRule[] { new TicketValidityRule(DateTime.MinValue, 365, TicketValidityRefPointEnum.IssueDate, DateTime.UtcNow) }.Concat(_ticketValidityRules).ToArray();
			}
	    }

		[DbBackendColumn(nameof(Email1), MaxLength = 255, IsNullable=true, Order = 70)]
		[Similar]
		[DataMember]
		public string Email1 { get; set; }

		[DbBackendColumn(nameof(Email2), MaxLength = 255, IsNullable=true, Order = 71)]
		[Similar]
		[DataMember]
		public string Email2 { get; set; }

		[DbBackendColumn(nameof(Email3), MaxLength = 255, IsNullable=true, Order = 72)]
		[Similar]
		[DataMember]
		public string Email3 { get; set; }

		[DbBackendColumn(nameof(YthFrom), IsNullable = true, Order = 73)]
		[Similar]
		[DataMember]
		public int? YthFrom { get; set; }

		[DbBackendColumn(nameof(YthTo), IsNullable = true, Order = 74)]
		[Similar]
		[DataMember]
		public int? YthTo { get; set; }

		[DbBackendColumn("RfdPenaltyDate", IsNullable = true, Order = 75, ConvertTo = typeof(string))]
		[Similar]
		[DataMember]
		public ConversionDateEnum? RefundPenaltyConversionDate { get; set; }

		[DbBackendColumn("RfdPenaltyType", IsNullable = true, Order = 76, ConvertTo = typeof(string))]
		[Similar]
		[DataMember]
		public ConversionTypeEnum? RefundPenaltyConversionType { get; set; }


		/// <summary>
		/// An immutable validity rule. Similarity, differences and changes are computed by
		/// SimilarAttribute over its four [Similar] properties, so ChangedUtc alone can make two
		/// otherwise equal rules differ.
		/// </summary>
		public class TicketValidityRule : ISimilarity
		{
			[JsonConstructor]
			[System.Text.Json.Serialization.JsonConstructor]
			public TicketValidityRule(DateTime fromDateUtc, int days, TicketValidityRefPointEnum refPoint, DateTime changedUtc)
			{
				FromDateUtc = fromDateUtc;
				Days = days;
				RefPoint = refPoint;
				ChangedUtc = changedUtc;
			}

			[Similar]
			[Display(Name = "From")]
			public DateTime FromDateUtc { get; }

			[Similar]
			public int Days { get; }

			[Similar]
			[Display(Name="Reference moment")]
			public TicketValidityRefPointEnum RefPoint { get; }

			[Similar]
			[Display(Name= "Changed")]
			public DateTime ChangedUtc { get; }

		    public bool IsSimilar(object otherItem)
			{
				return SimilarAttribute.IsSimilar(this, otherItem);
			}

			public string[] GetDifferences(object otherItem)
			{
				return SimilarAttribute.GetDifferences(this, otherItem);
			}

			public ChangeBase GetChanges(object oldItem)
			{
				return SimilarAttribute.GetChanges(this, oldItem);
			}
		}

		/// <summary>
		/// Loads by Code, which is the object's Id, in the requested edit mode.
		/// </summary>
		public static CarrierDetails GetDetails(DataContext context, string code, bool editMode)
		{
			CarrierDetails obj = ObjectFabric.GetObject<CarrierDetails>(code, context, editMode);
			return obj;
		}

		/// <summary>
		/// Async twin of GetDetails; it passes the ObjectFabric task straight through without
		/// awaiting it.
		/// </summary>
		public static Task<CarrierDetails> GetDetailsAsync(DataContext context, string code, bool editMode, CancellationToken ct)
		{
			return ObjectFabric.GetObjectAsync<CarrierDetails>(code, context, editMode, ct);
		}
    }
}
