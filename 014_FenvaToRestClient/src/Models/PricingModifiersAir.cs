using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Last change: 2.9
    ///
    /// Description: A complex type holding adjustments and overrides that may be applied to the air pricing of a booking. By default, the air pricing applied to a booking is the lowest publicly available non-refundable market fare. This complex type allows requesting additional adjustments or overrides of transactional fares, taxes, or the pricing process to be considered when creating the warranted contract for the booked air transaction.
    ///
    /// Access Enforcement: n/a
    ///
    /// Can Be Modified: Y
    /// (when modified then resubmit all the modifications)
    ///
    /// Rollover Constraint:
    /// The following attributes are excluded from the scope of the rollover function:
    /// - IncludeSplitPaymentInd
    /// - SplitPaymentOfferings
    ///
    /// Key data elements
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PricingModifiersAir : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Key data elements: Used to specify brands to be considered during fare selection. Brands under the matching brand program(s) are considered with the ordering given by the sequence provided.</summary>
        public List<BrandPreference>? BrandPreference { get; set; }
        /// <summary>Key data elements</summary>
        public CalculatedFareAdjustment? CalculatedFareAdjustment { get; set; }
        /// <summary>
        /// Read from and written under the lower-case key "currencyCode", unlike most keys in this
        /// type, which are capitalised. Renaming either side breaks round-tripping.
        /// </summary>
        public string? CurrencyCode { get; set; }
        /// <summary>Mini rules data elements: List requests and responses of fare basis code overrides.</summary>
        public List<FareBasisCodeOverride>? FareBasisCodeOverride { get; set; }
        /// <summary>Key data elements</summary>
        public FareSelection? FareSelection { get; set; }
        /// <summary>
        /// Marked obsolete but still deserialized from "id" and serialized, so a value set here
        /// still reaches the payload.
        /// </summary>
        [Obsolete("")]
        public string? Id { get; set; }
        /// <summary>Since 2.12. Key data elements for support of split payment (currently not supported for 1G)</summary>
        public bool? IncludeSplitPaymentInd { get; set; }
        /// <summary>
        /// Kept as a list, so several manual adjustments can be sent in one request. The list order
        /// is the order written.
        /// </summary>
        public List<ManualFareAdjustment>? ManualFareAdjustment { get; set; }
        /// <summary>
        /// A plain list of strings, written as a JSON array of primitives rather than objects.
        /// </summary>
        public List<string>? MultiPricingAgency { get; set; }
        /// <summary>Key data elements</summary>
        public OrganizationInformation? OrganizationInformation { get; set; }
        public string? PricingPCC { get; set; }
        /// <summary>
        /// A list here but a single object on PricingModifiersAirChange. The two types are not
        /// interchangeable for this field.
        /// </summary>
        public List<PromotionalCode>? PromotionalCode { get; set; }
        /// <summary>Key data elements: Specifies whether to return minimal price(s) when multiple brands across multiple brand program are considered. If "false", minimal price from each program is returned; if "true", single minimal price across multiple brand programs is returned.</summary>
        public bool? ReturnMostRestrictiveBrandInd { get; set; }
        public string? SellCity { get; set; }
        /// <summary>
        /// Read with GetFloatValue and written with WriteFloatValue, so values beyond float
        /// precision are rounded when set.
        /// </summary>
        public float? SplitPaymentOfferings { get; set; }
        public TaxExemption? TaxExemption { get; set; }
        public string? TicketCity { get; set; }
        public string? TicketingPCC { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new pricingModifiersAir and sets the default values.
        /// </summary>
        public PricingModifiersAir() {
            // Always starts as an empty dictionary so Serialize can pass it to WriteAdditionalData
            // without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PricingModifiersAir CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Rejects a null node before any child lookup is attempted.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" child, or one with no string value, yields null, which falls to
            // the default branch below.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Matches by exact, case-sensitive string. Only "PricingModifiersAirDetail" yields the
            // subtype, and any other or absent value gives the base type. The returned instance is
            // empty, and its fields are filled later through GetFieldDeserializers.
            return mappingValue switch {
                "PricingModifiersAirDetail" => new PricingModifiersAirDetail(),
                _ => new PricingModifiersAir(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys are the JSON property names and must stay identical to the ones Serialize
            // writes. A new dictionary is built on each call, so subclasses can copy and extend
            // it.
            return new Dictionary<string, Action<IParseNode>> {
                {"BrandPreference", n => { BrandPreference = n.GetCollectionOfObjectValues<BrandPreference>(global::FenvaTo.RestClient.Models.BrandPreference.CreateFromDiscriminatorValue)?.AsList(); } },
                {"CalculatedFareAdjustment", n => { CalculatedFareAdjustment = n.GetObjectValue<CalculatedFareAdjustment>(global::FenvaTo.RestClient.Models.CalculatedFareAdjustment.CreateFromDiscriminatorValue); } },
                {"currencyCode", n => { CurrencyCode = n.GetStringValue(); } },
                {"FareBasisCodeOverride", n => { FareBasisCodeOverride = n.GetCollectionOfObjectValues<FareBasisCodeOverride>(global::FenvaTo.RestClient.Models.FareBasisCodeOverride.CreateFromDiscriminatorValue)?.AsList(); } },
                {"FareSelection", n => { FareSelection = n.GetObjectValue<FareSelection>(global::FenvaTo.RestClient.Models.FareSelection.CreateFromDiscriminatorValue); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"includeSplitPaymentInd", n => { IncludeSplitPaymentInd = n.GetBoolValue(); } },
                {"ManualFareAdjustment", n => { ManualFareAdjustment = n.GetCollectionOfObjectValues<ManualFareAdjustment>(global::FenvaTo.RestClient.Models.ManualFareAdjustment.CreateFromDiscriminatorValue)?.AsList(); } },
                {"MultiPricingAgency", n => { MultiPricingAgency = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"OrganizationInformation", n => { OrganizationInformation = n.GetObjectValue<OrganizationInformation>(global::FenvaTo.RestClient.Models.OrganizationInformation.CreateFromDiscriminatorValue); } },
                {"PricingPCC", n => { PricingPCC = n.GetStringValue(); } },
                {"PromotionalCode", n => { PromotionalCode = n.GetCollectionOfObjectValues<PromotionalCode>(global::FenvaTo.RestClient.Models.PromotionalCode.CreateFromDiscriminatorValue)?.AsList(); } },
                {"returnMostRestrictiveBrandInd", n => { ReturnMostRestrictiveBrandInd = n.GetBoolValue(); } },
                {"SellCity", n => { SellCity = n.GetStringValue(); } },
                {"splitPaymentOfferings", n => { SplitPaymentOfferings = n.GetFloatValue(); } },
                {"TaxExemption", n => { TaxExemption = n.GetObjectValue<TaxExemption>(global::FenvaTo.RestClient.Models.TaxExemption.CreateFromDiscriminatorValue); } },
                {"TicketCity", n => { TicketCity = n.GetStringValue(); } },
                {"TicketingPCC", n => { TicketingPCC = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fails fast on a null writer, before anything is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null properties are passed through as they stand, and the Kiota writer leaves them
            // out rather than writing empty values.
            writer.WriteCollectionOfObjectValues<BrandPreference>("BrandPreference", BrandPreference);
            writer.WriteObjectValue<CalculatedFareAdjustment>("CalculatedFareAdjustment", CalculatedFareAdjustment);
            writer.WriteStringValue("currencyCode", CurrencyCode);
            writer.WriteCollectionOfObjectValues<FareBasisCodeOverride>("FareBasisCodeOverride", FareBasisCodeOverride);
            writer.WriteObjectValue<FareSelection>("FareSelection", FareSelection);
            writer.WriteStringValue("id", Id);
            writer.WriteBoolValue("includeSplitPaymentInd", IncludeSplitPaymentInd);
            writer.WriteCollectionOfObjectValues<ManualFareAdjustment>("ManualFareAdjustment", ManualFareAdjustment);
            writer.WriteCollectionOfPrimitiveValues<string>("MultiPricingAgency", MultiPricingAgency);
            writer.WriteObjectValue<OrganizationInformation>("OrganizationInformation", OrganizationInformation);
            writer.WriteStringValue("PricingPCC", PricingPCC);
            writer.WriteCollectionOfObjectValues<PromotionalCode>("PromotionalCode", PromotionalCode);
            writer.WriteBoolValue("returnMostRestrictiveBrandInd", ReturnMostRestrictiveBrandInd);
            writer.WriteStringValue("SellCity", SellCity);
            writer.WriteFloatValue("splitPaymentOfferings", SplitPaymentOfferings);
            writer.WriteObjectValue<TaxExemption>("TaxExemption", TaxExemption);
            writer.WriteStringValue("TicketCity", TicketCity);
            writer.WriteStringValue("TicketingPCC", TicketingPCC);
            // The discriminator is written from Type as it stands. It is not derived from the
            // runtime class.
            writer.WriteStringValue("@type", Type);
            // Unknown properties captured during parsing are written last, after all the declared
            // fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
