using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildOptions : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Indicates whether information about branded fares is returned. Available values: `true` or `false`. Default is `true`. Note: Although the Customer Transaction Service determines what compartments are available for use, unauthorized compartments may not be returned in the reply. If brand information is returned for unauthorized-use compartments, you need to build a custom CatalogIDs request from the returned branding data.</summary>
        public global::FenvaTo.RestClient.Models.BrandOptionsEnum? BrandOptions { get; set; }
        /// <summary>Using this element is required to override a non-service override by a subordinate modifier category.</summary>
        public global::FenvaTo.RestClient.Models.CustomResponseModifiersAir? CustomResponseModifiersAir { get; set; }
        /// <summary>
        /// Elements are nullable enums, so the list can hold entries the reader could not map to a
        /// member.
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.FareRuleCategoryEnum?>? FareRuleCategory { get; set; }
        /// <summary>Enumeration: Service override to disable fare rules from being returned.</summary>
        public global::FenvaTo.RestClient.Models.FareRuleEnum? FareRuleType { get; set; }
        /// <summary>
        /// The key is "maxNumberOfUpsellsToReturn" in lower camel case. The auto-price model uses a
        /// capitalized spelling for the same name.
        /// </summary>
        public int? MaxNumberOfUpsellsToReturn { get; set; }
        /// <summary>
        /// Marked obsolete, but it is still read and written under "numberOfDownsellsToReturn".
        /// </summary>
        [Obsolete("")]
        public int? NumberOfDownsellsToReturn { get; set; }
        public global::FenvaTo.RestClient.Models.PaymentCriteria? PaymentCriteria { get; set; }
        public bool? ReturnBrandedFaresInd { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildOptions"/> and sets the default values.
        /// </summary>
        public BuildOptions() {
            // The dictionary is created up front so unknown keys can be stored and AdditionalData
            // is never null on a new instance.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildOptions"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BuildOptions CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" node gives null here and falls through to the base type.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // "@type" must match a subtype name exactly, including case. Any other value, or none
            // at all, yields a plain BuildOptions.
            return mappingValue switch {
                "BuildOptionsFromCatalogProductOptions" => new global::FenvaTo.RestClient.Models.BuildOptionsFromCatalogProductOptions(),
                "BuildOptionsFromProducts" => new global::FenvaTo.RestClient.Models.BuildOptionsFromProducts(),
                _ => new global::FenvaTo.RestClient.Models.BuildOptions(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Subclasses copy this dictionary and add their own keys, so its keys must not
            // reappear in any subclass.
            return new Dictionary<string, Action<IParseNode>> {
                {"BrandOptions", n => { BrandOptions = n.GetEnumValue<global::FenvaTo.RestClient.Models.BrandOptionsEnum>(); } },
                {"CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue); } },
                {"FareRuleCategory", n => { FareRuleCategory = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.FareRuleCategoryEnum>()?.AsList(); } },
                {"FareRuleType", n => { FareRuleType = n.GetEnumValue<global::FenvaTo.RestClient.Models.FareRuleEnum>(); } },
                {"maxNumberOfUpsellsToReturn", n => { MaxNumberOfUpsellsToReturn = n.GetIntValue(); } },
                {"numberOfDownsellsToReturn", n => { NumberOfDownsellsToReturn = n.GetIntValue(); } },
                {"PaymentCriteria", n => { PaymentCriteria = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentCriteria>(global::FenvaTo.RestClient.Models.PaymentCriteria.CreateFromDiscriminatorValue); } },
                {"returnBrandedFaresInd", n => { ReturnBrandedFaresInd = n.GetBoolValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.BrandOptionsEnum>("BrandOptions", BrandOptions);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.FareRuleCategoryEnum>("FareRuleCategory", FareRuleCategory);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.FareRuleEnum>("FareRuleType", FareRuleType);
            writer.WriteIntValue("maxNumberOfUpsellsToReturn", MaxNumberOfUpsellsToReturn);
            writer.WriteIntValue("numberOfDownsellsToReturn", NumberOfDownsellsToReturn);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentCriteria>("PaymentCriteria", PaymentCriteria);
            writer.WriteBoolValue("returnBrandedFaresInd", ReturnBrandedFaresInd);
            writer.WriteStringValue("@type", Type);
            // AdditionalData is written last, after the known fields. Subclasses call
            // base.Serialize first, so their own keys follow this data.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
