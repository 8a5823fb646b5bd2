using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Description: A complex type holding adjustments and overrides that may be applied to the air pricing of a booking that is on define change at the time it is committed to the session data context of the agent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PricingModifiersAirChange : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Key data elements: Used to specify brands to be considered during fare selection. Brands under the matching brand program(s) are considered with the ordering given by the sequence provided.</summary>
        public List<BrandPreference>? BrandPreference { get; set; }
        /// <summary>Key data elements</summary>
        public CalculatedFareAdjustment? CalculatedFareAdjustment { get; set; }
        /// <summary>
        /// Uses the same lower-case "currencyCode" key as PricingModifiersAir, so values carry
        /// across the two types by the same name.
        /// </summary>
        public string? CurrencyCode { get; set; }
        /// <summary>Key data elements</summary>
        public FareSelection? FareSelection { get; set; }
        /// <summary>Key data elements: Specifies that a Brand must be kept in the instance of a fare repricing. This is intended for Air Price Result Applicator operations.</summary>
        public bool? KeepToBrandInd { get; set; }
        /// <summary>Key data elements</summary>
        public OrganizationInformation? OrganizationInformation { get; set; }
        /// <summary>
        /// Mirrors the PricingModifiersAir field. This type does not derive from
        /// PricingModifiersAir, so the two must be kept in step by hand.
        /// </summary>
        public string? PricingPCC { get; set; }
        /// <summary>
        /// A single object here, unlike the list on PricingModifiersAir, so only one promotional
        /// code can be sent.
        /// </summary>
        public PromotionalCode? PromotionalCode { get; set; }
        /// <summary>Key data elements: Specifies whether to return minimal price(s) when multiple brands across multiple brand program are considered. If "false", minimal price from each program is returned; if "true", single minimal price across multiple brand programs is returned.</summary>
        public bool? ReturnMostRestrictiveBrandInd { get; set; }
        public string? SellCity { get; set; }
        public TaxExemption? TaxExemption { get; set; }
        public string? TicketCity { get; set; }
        public string? TicketingPCC { get; set; }
        public string? Type { get; set; }
        /// <summary>Mini rules data elements</summary>
        public WaiverCode? WaiverCode { get; set; }
        /// <summary>
        /// Instantiates a new pricingModifiersAirChange and sets the default values.
        /// </summary>
        public PricingModifiersAirChange() {
            // Always starts as an empty dictionary so WriteAdditionalData in Serialize receives a
            // non-null map.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PricingModifiersAirChange CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Rejects a null node, although the node is otherwise unused.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Ignores any "@type" value and always returns this type. There is no subtype dispatch
            // here.
            return new PricingModifiersAirChange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the names used in Serialize. "keepToBrandInd" and
            // "returnMostRestrictiveBrandInd" start lower-case.
            return new Dictionary<string, Action<IParseNode>> {
                {"BrandPreference", n => { BrandPreference = n.GetCollectionOfObjectValues<BrandPreference>(global::FenvaTo.RestClient.Models.BrandPreference.CreateFromDiscriminatorValue)?.AsList(); } },
                {"CalculatedFareAdjustment", n => { CalculatedFareAdjustment = n.GetObjectValue<CalculatedFareAdjustment>(global::FenvaTo.RestClient.Models.CalculatedFareAdjustment.CreateFromDiscriminatorValue); } },
                {"currencyCode", n => { CurrencyCode = n.GetStringValue(); } },
                {"FareSelection", n => { FareSelection = n.GetObjectValue<FareSelection>(global::FenvaTo.RestClient.Models.FareSelection.CreateFromDiscriminatorValue); } },
                {"keepToBrandInd", n => { KeepToBrandInd = n.GetBoolValue(); } },
                {"OrganizationInformation", n => { OrganizationInformation = n.GetObjectValue<OrganizationInformation>(global::FenvaTo.RestClient.Models.OrganizationInformation.CreateFromDiscriminatorValue); } },
                {"PricingPCC", n => { PricingPCC = n.GetStringValue(); } },
                {"PromotionalCode", n => { PromotionalCode = n.GetObjectValue<PromotionalCode>(global::FenvaTo.RestClient.Models.PromotionalCode.CreateFromDiscriminatorValue); } },
                {"returnMostRestrictiveBrandInd", n => { ReturnMostRestrictiveBrandInd = n.GetBoolValue(); } },
                {"SellCity", n => { SellCity = n.GetStringValue(); } },
                {"TaxExemption", n => { TaxExemption = n.GetObjectValue<TaxExemption>(global::FenvaTo.RestClient.Models.TaxExemption.CreateFromDiscriminatorValue); } },
                {"TicketCity", n => { TicketCity = n.GetStringValue(); } },
                {"TicketingPCC", n => { TicketingPCC = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"WaiverCode", n => { WaiverCode = n.GetObjectValue<WaiverCode>(global::FenvaTo.RestClient.Models.WaiverCode.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Fails fast on a null writer.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<BrandPreference>("BrandPreference", BrandPreference);
            writer.WriteObjectValue<CalculatedFareAdjustment>("CalculatedFareAdjustment", CalculatedFareAdjustment);
            writer.WriteStringValue("currencyCode", CurrencyCode);
            writer.WriteObjectValue<FareSelection>("FareSelection", FareSelection);
            // Written only for this change variant. PricingModifiersAir has no equivalent field.
            writer.WriteBoolValue("keepToBrandInd", KeepToBrandInd);
            writer.WriteObjectValue<OrganizationInformation>("OrganizationInformation", OrganizationInformation);
            writer.WriteStringValue("PricingPCC", PricingPCC);
            writer.WriteObjectValue<PromotionalCode>("PromotionalCode", PromotionalCode);
            writer.WriteBoolValue("returnMostRestrictiveBrandInd", ReturnMostRestrictiveBrandInd);
            writer.WriteStringValue("SellCity", SellCity);
            writer.WriteObjectValue<TaxExemption>("TaxExemption", TaxExemption);
            writer.WriteStringValue("TicketCity", TicketCity);
            writer.WriteStringValue("TicketingPCC", TicketingPCC);
            writer.WriteStringValue("@type", Type);
            // WaiverCode is written after "@type", following the same order in which the
            // deserializers list it.
            writer.WriteObjectValue<WaiverCode>("WaiverCode", WaiverCode);
            // Additional data goes last so declared fields are written first.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
