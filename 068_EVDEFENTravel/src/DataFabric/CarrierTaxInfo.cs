/*
 * Stores tax attributes for a carrier, keyed by tax code, country, carrier and type, and offers
 * static helpers to look these rows up and upsert them. The composite Id is a delimited string
 * built from the four key fields, and the Id setter parses it back into them. Rows whose carrier
 * is the wildcard YY act as fallbacks: lookups that take a specific carrier also match YY, and the
 * sorted ones put carrier-specific rows first. Updates reuse or create a row through
 * GetOrCreateTaxInfoObjectAsync and then save it, and the save stamps Updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DataContract]
    [DbBackendTable("CarrierTaxInfo")]
    public class CarrierTaxInfo : DictionaryPersistentObject
    {
        public CarrierTaxInfo(bool forEdit) : base(forEdit)
        {
        }

        /// <summary>
        /// The parameterless constructor always opens the object for edit, and the key-field
        /// constructor chains through it.
        /// </summary>
        protected CarrierTaxInfo() : this(true)
        {
        }

        protected CarrierTaxInfo(string taxCode, string countryCode, string carrierCode, string type) : this()
        {
            Code = taxCode;
            Country = countryCode;
            Carrier = carrierCode;
            Type = type;
        }

        /// <summary>
        /// The Id is derived rather than stored: reading it formats the four key fields, and
        /// setting it splits the string back into them.
        /// </summary>
        public override string Id
        {
            get
            {
                return GetId(code: Code, countryCode: Country, carrierCode: Carrier, type: Type);
            }
            protected set
            {
                ParseId(value, out string code, out string countryCode, out string carrierCode, out string type);
                Code = code;
                Country = countryCode;
                Carrier = carrierCode;
                Type = type;
            }
        }

        /// <summary>
        /// Example: GetId("XT", "US", "YY", "ZP") yields "XT@US/YY|ZP", and an empty type yields
        /// "XT@US/YY|".
        /// </summary>
        public static string GetId(string code, string countryCode, string carrierCode, string type)
        {
            return $"{code}@{countryCode}/{carrierCode}|{type}";
        }

        public static void ParseId(string id, out string code, out string countryCode, out string carrierCode, out string type)
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentException("id must be not empty");
            // Empty segments are dropped, so "XT@US/YY|" splits into three parts and its type
            // comes back as empty; both three and four parts are accepted.
            var idParts = id.Split(['@', '/', '|'], StringSplitOptions.RemoveEmptyEntries);
            if (idParts.Length < 3 || idParts.Length > 4)
                throw new ArgumentException("id must consist of 4 parts");
            code = idParts[0];
            countryCode = idParts[1];
            carrierCode = idParts[2];
            if (idParts.Length == 4)
                type = idParts[3];
            else
                type = string.Empty;
        }

        /// <summary>
        /// Returns the selection parameters for getting the object from backend. It typically contains the key
        /// fields/values.
        /// </summary>
        /// <param name="tableName">The overwrite of internal table name</param>
        /// <returns>The selection parameters</returns>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // These are the four key columns, listed in the same order as their column attributes.
            var selParams =
                new List<BackendParameter>(4)
                {
                    new BackendParameter(nameof(Code), Code),
                    new BackendParameter(nameof(Country), Country),
                    new BackendParameter(nameof(Carrier), Carrier),
                    new BackendParameter(nameof(Type), Type)
                };
            return selParams;
        }

        /// <summary>
        /// Code, Country and Carrier are fixed two-character key columns; all key properties start
        /// as empty strings rather than null.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Code", MaxLength = 2, FixedLength = true, Order = 1, IsKey = true)] 
        public string Code { get; set; } = "";

        [DataMember]
        [DbBackendColumn("Country", MaxLength = 2, FixedLength = true, Order = 2, IsKey = true)] 
        public string Country { get; set; } = "";

        [DataMember]
        [DbBackendColumn("Carrier", MaxLength = 2, FixedLength = true, Order = 3, IsKey = true)] 
        public string Carrier { get; set; } = "";

        [DataMember]
        [DbBackendColumn("Type", MaxLength = 10, Order = 4, IsKey = true)] 
        public string Type { get; set; } = "";

        [DataMember]
        [DbBackendColumn("Source", MaxLength = 20, Order = 5)] 
        public string Source { get; set; }

        [DataMember]
        [DbBackendColumn("Updated", Order = 6)] 
        public DateTime Updated { get; set; }

        [DataMember]
        [DbBackendColumn("Refundable", Order = 10)] 
        public bool? Refundable { get; set; }

        [DataMember]
        [DbBackendColumn("Commissionable", Order = 11)] 
        public bool? Commissionable { get; set; }

        [DataMember]
        [DbBackendColumn("Interlineable", Order = 12)] 
        public bool? Interlineable { get; set; }

        [DataMember]
        [DbBackendColumn("EffectiveDate", Order = 22, IsNullable = true)] 
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        [DbBackendColumn("DiscontinueDate", Order = 23, IsNullable = true)] 
        public DateTime? DiscontinueDate { get; set; }

        /// <summary>
        /// The description column is bound to this private property so that it can be loaded lazily
        /// through the public Description wrapper.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Description", Order = 30)]
        private string _description { get; set; }

        public bool Is_descriptionLoaded { get; private set; }
        public string Description
        {
            get
            {
                // The first read fills the column through ObjectFabric and sets the flag, so later
                // reads return the held value without fetching again.
                if (!Is_descriptionLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, "_description", null);
                    Is_descriptionLoaded = true;
                }
                return _description;
            }
            set
            {
                // Assigning marks the value as loaded, so a later read returns the assigned text
                // instead of fetching the stored one.
                _description = value;
                Is_descriptionLoaded = true;
            }
        }

        public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit,
            CancellationToken ct)
        {
            // Updated is stamped in UTC before the base save logic runs, on every save.
            Updated = DateTime.UtcNow;
            return base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
        }

        public override string ToString()
        {
            return $"[{Code}] ({Country}) - {Carrier} ({Type}) - {Refundable}";
        }

        /// <summary>
        /// YY is the wildcard carrier, and the default carrier used for updates is that same value.
        /// </summary>
        public const string AnyCarrier = "YY";
        public const string DefaultCarrier = AnyCarrier;

        /// <summary>
        /// Filters by tax code and country. When a carrier is given, rows for that carrier or for
        /// YY match; otherwise rows for every carrier match.
        /// </summary>
        public static async Task<List<CarrierTaxInfo>> GetInfoForAsync(DataContext context, string taxCode, string countryCode, 
            string carrierCode, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter("code", taxCode),
                new BackendParameter("country", countryCode)
            };
            if (!string.IsNullOrWhiteSpace(carrierCode))
            {
                searchParams.Add(new BackendParameter(null, new List<BackendParameter>
                {
                    new BackendParameter("carrier", carrierCode),
                    new BackendParameter("carrier", AnyCarrier)
                }, BackendParameterCompareEnum.CombineOR));
            }
            var taxInfos = await ObjectFabric.SearchObjectsAsync<CarrierTaxInfo>(searchParams, context, false, ct)
                .ConfigureAwait(false);
            // OrderBy on a boolean puts false first and is stable, so carriers AB, YY, AB come
            // back as AB, AB, YY.
            return taxInfos.OrderBy(x => x.Carrier == AnyCarrier).ToList();
        }

        /// <summary>
        /// Unlike GetInfoForAsync, this ignores country, always applies the carrier-or-YY filter,
        /// and returns rows in the order the search yields them.
        /// </summary>
        public static async Task<CarrierTaxInfo[]> GetInfoAsync(DataContext context, string taxCode, 
            string carrierCode, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter("code", taxCode),
                new BackendParameter(null, new List<BackendParameter>
                {
                    new BackendParameter("carrier", carrierCode),
                    new BackendParameter("carrier", AnyCarrier)
                }, BackendParameterCompareEnum.CombineOR)
            };
            var taxInfos = await ObjectFabric.SearchObjectsAsync<CarrierTaxInfo>(searchParams, context, false, ct)
                .ConfigureAwait(false);
            return taxInfos.ToArray();
        }

        /// <summary>
        /// Writes the YY row for the given code, country and type.
        /// </summary>
        public static Task<CarrierTaxInfo> UpdateInfoForDefaultCarrierAsync(DataContext context, string taxCode, string countryCode, 
            string type, bool refundable, string description, CancellationToken ct)
        {
            return UpdateInfoAsync(context, taxCode, countryCode, DefaultCarrier, type, refundable, description, ct);
        }

        /// <summary>
        /// Loads or creates the row matching all four keys, overwrites Refundable and Description,
        /// and saves; every other field keeps its stored or default value.
        /// </summary>
        public static async Task<CarrierTaxInfo> UpdateInfoAsync(DataContext context,
            string taxCode, string countryCode, string carrierCode, string type,
            bool refundable, string description, CancellationToken ct)
        {
            var taxInfo = await GetOrCreateTaxInfoObjectAsync(context, taxCode, countryCode, carrierCode, type, ct)
                .ConfigureAwait(false);
            taxInfo.Refundable = refundable;
            taxInfo.Description = description;
            // A false save result becomes an ApplicationException, so callers never receive an
            // unsaved object.
            if (!await taxInfo.SaveAsync(context, true, ct).ConfigureAwait(false))
                throw new ApplicationException("Error on CarrierTaxInfo updating");
            return taxInfo;
        }

        /// <summary>
        /// All four key fields must match exactly; nothing is saved here, so a newly created object
        /// exists only in memory until the caller saves it.
        /// </summary>
        public static async Task<CarrierTaxInfo> GetOrCreateTaxInfoObjectAsync(DataContext context, 
            string taxCode, string countryCode, string carrierCode, string type, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter("code", taxCode),
                new BackendParameter("country", countryCode),
                new BackendParameter("carrier", carrierCode),
                new BackendParameter("type", type)
            };
            var taxInfos = await ObjectFabric.SearchObjectsAsync<CarrierTaxInfo>(searchParams, context, false, ct)
                .ConfigureAwait(false);
            // Among the matches a non-YY row is preferred; with no match, ret is null and a new
            // object is built.
            var ret = taxInfos.OrderBy(x => x.Carrier == AnyCarrier).FirstOrDefault();
            if (ret == null)
            {
                ret = new CarrierTaxInfo(taxCode, countryCode, carrierCode, type);
            }
            return ret;
        }
    }
}
