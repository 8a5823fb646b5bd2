using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferQueryBuildFromCatalogOfferings : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The BuildFromCatalogOfferingsRequest property</summary>
        public BuildFromCatalogOfferingsRequest? BuildFromCatalogOfferingsRequest { get; set; }
        /// <summary>The CabinPreference property</summary>
        public CabinPreference? CabinPreference { get; set; }
        /// <summary>The fareRuleCategory property</summary>
        public List<FareRuleCategoryEnum?>? FareRuleCategory { get; set; }
        /// <summary>The fareRuleType property</summary>
        public FareRuleEnum? FareRuleType { get; set; }
        /// <summary>The lowFareFindAndRebookInd property</summary>
        public bool? LowFareFindAndRebookInd { get; set; }
        /// <summary>The lowFareFinderInd property</summary>
        public bool? LowFareFinderInd { get; set; }
        /// <summary>The PaymentCriteria property</summary>
        public PaymentCriteria? PaymentCriteria { get; set; }
        /// <summary>The reCheckInventoryInd property</summary>
        public bool? ReCheckInventoryInd { get; set; }
        /// <summary>The returnBrandedFaresInd property</summary>
        public bool? ReturnBrandedFaresInd { get; set; }
        /// <summary>The type property</summary>
        public string? Type { get; set; }
        /// <summary>The validateInventoryInd property</summary>
        public bool? ValidateInventoryInd { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="OfferQueryBuildFromCatalogOfferings"/> and sets the default values.
        /// </summary>
        public OfferQueryBuildFromCatalogOfferings() {
            // Starts empty so that unknown keys are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="OfferQueryBuildFromCatalogOfferings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static OfferQueryBuildFromCatalogOfferings CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new OfferQueryBuildFromCatalogOfferings();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"BuildFromCatalogOfferingsRequest", n => { BuildFromCatalogOfferingsRequest = n.GetObjectValue<BuildFromCatalogOfferingsRequest>(global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest.CreateFromDiscriminatorValue); } },
                {"CabinPreference", n => { CabinPreference = n.GetObjectValue<CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue); } },
                {"FareRuleCategory", n => { FareRuleCategory = n.GetCollectionOfEnumValues<FareRuleCategoryEnum>()?.AsList(); } },
                {"FareRuleType", n => { FareRuleType = n.GetEnumValue<FareRuleEnum>(); } },
                {"lowFareFindAndRebookInd", n => { LowFareFindAndRebookInd = n.GetBoolValue(); } },
                {"lowFareFinderInd", n => { LowFareFinderInd = n.GetBoolValue(); } },
                {"PaymentCriteria", n => { PaymentCriteria = n.GetObjectValue<PaymentCriteria>(global::FenvaTo.RestClient.Models.PaymentCriteria.CreateFromDiscriminatorValue); } },
                {"reCheckInventoryInd", n => { ReCheckInventoryInd = n.GetBoolValue(); } },
                {"returnBrandedFaresInd", n => { ReturnBrandedFaresInd = n.GetBoolValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"validateInventoryInd", n => { ValidateInventoryInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<BuildFromCatalogOfferingsRequest>("BuildFromCatalogOfferingsRequest", BuildFromCatalogOfferingsRequest);
            writer.WriteObjectValue<CabinPreference>("CabinPreference", CabinPreference);
            // Written under the same Pascal case key it is read from, so a round trip keeps the
            // list.
            writer.WriteCollectionOfEnumValues<FareRuleCategoryEnum>("FareRuleCategory", FareRuleCategory);
            writer.WriteEnumValue<FareRuleEnum>("FareRuleType", FareRuleType);
            writer.WriteBoolValue("lowFareFindAndRebookInd", LowFareFindAndRebookInd);
            writer.WriteBoolValue("lowFareFinderInd", LowFareFinderInd);
            writer.WriteObjectValue<PaymentCriteria>("PaymentCriteria", PaymentCriteria);
            writer.WriteBoolValue("reCheckInventoryInd", ReCheckInventoryInd);
            writer.WriteBoolValue("returnBrandedFaresInd", ReturnBrandedFaresInd);
            // The type string is written with the known fields, ahead of the additional data.
            writer.WriteStringValue("@type", Type);
            writer.WriteBoolValue("validateInventoryInd", ValidateInventoryInd);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
