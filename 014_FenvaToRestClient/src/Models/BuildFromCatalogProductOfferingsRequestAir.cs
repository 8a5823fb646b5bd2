using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Allows for Air specific attribute modifiers to be populated in a request to the BuildFromCatalogProductOfferings Service.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildFromCatalogProductOfferingsRequestAir : global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest, IParsable 
    {
        /// <summary>Cabin preferences for the travel with optional composite of segment and journey links</summary>
        public global::FenvaTo.RestClient.Models.CabinPreference? CabinPreference { get; set; }
        /// <summary>Criteria for the response providing count of offerings, offering references, and pricing.</summary>
        public global::FenvaTo.RestClient.Models.CustomResponseModifiersAir? CustomResponseModifiersAir { get; set; }
        /// <summary>List of Fare Rule categories that must be included as part of payload</summary>
        public List<global::FenvaTo.RestClient.Models.FareRuleCategoryEnum?>? FareRuleCategory { get; set; }
        /// <summary>Indicates the fare rule response type, either FORMATTED or STRUCTURED.</summary>
        public global::FenvaTo.RestClient.Models.FareRuleEnum? FareRuleType { get; set; }
        /// <summary>Inhibit brand content</summary>
        public bool? InhibitBrandContentInd { get; set; }
        /// <summary>Specifies that a low fare finder match is allowed, providing the lowest response travel fare found for the routing among all combinations of inbound and outbound travel. Requires a multilateral search for those suppliers that support LowFareFinder.</summary>
        public bool? LowFareFinderInd { get; set; }
        /// <summary>Criteria for processing the response. For this message, only cabin is supported.</summary>
        public global::FenvaTo.RestClient.Models.PricingModifiersAir? PricingModifiersAir { get; set; }
        /// <summary>Indicates that a revalidation of fares and availability prices should be performed, regardless of the caching time parameter.</summary>
        public bool? ReCheckInventoryInd { get; set; }
        /// <summary>Validate inventory without precheck</summary>
        public bool? ValidateInventoryInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogProductOfferingsRequestAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequestAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This class has its own subtype, so it repeats the tag lookup instead of always
            // returning itself.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Anything but the search tag, including a missing tag or the Air tag itself, yields
            // this Air class.
            return mappingValue switch
            {
                "BuildFromCatalogProductOfferingsRequestAirSearch" => new global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequestAirSearch(),
                _ => new global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequestAir(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Built on a copy of the base map, so base members such as "@type" are still read when
            // this class is the parse target.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "CabinPreference", n => { CabinPreference = n.GetObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue); } },
                { "CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue); } },
                { "FareRuleCategory", n => { FareRuleCategory = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.FareRuleCategoryEnum>()?.AsList(); } },
                { "FareRuleType", n => { FareRuleType = n.GetEnumValue<global::FenvaTo.RestClient.Models.FareRuleEnum>(); } },
                { "inhibitBrandContentInd", n => { InhibitBrandContentInd = n.GetBoolValue(); } },
                { "lowFareFinderInd", n => { LowFareFinderInd = n.GetBoolValue(); } },
                { "PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>(global::FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
                { "reCheckInventoryInd", n => { ReCheckInventoryInd = n.GetBoolValue(); } },
                { "validateInventoryInd", n => { ValidateInventoryInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Base members, the tag and AdditionalData come first; the Air members follow in the
            // fixed order below.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>("CabinPreference", CabinPreference);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.FareRuleCategoryEnum>("FareRuleCategory", FareRuleCategory);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.FareRuleEnum>("FareRuleType", FareRuleType);
            // Unset nullable flags are passed as null; whether they are omitted or written as null
            // is up to the writer.
            writer.WriteBoolValue("inhibitBrandContentInd", InhibitBrandContentInd);
            writer.WriteBoolValue("lowFareFinderInd", LowFareFinderInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            writer.WriteBoolValue("reCheckInventoryInd", ReCheckInventoryInd);
            writer.WriteBoolValue("validateInventoryInd", ValidateInventoryInd);
        }
    }
}
