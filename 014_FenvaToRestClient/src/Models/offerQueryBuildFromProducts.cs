#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Request model for building an offer from chosen products. It adds fare rule, payment,
    // branded fare and inventory recheck options to the cabin and upsell preferences.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferQueryBuildFromProducts : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The BuildFromProductsRequest property</summary>
        public BuildFromProductsRequest BuildFromProductsRequest { get; set; }
        /// <summary>Applies to all base components (fares, taxes, and fees) returned in that offer. If this element is empty, then all components are returned (subject to availability).</summary>
        public CabinPreference CabinPreference { get; set; }
        /// <summary>Specifies the Fare Rule Category indicator for all records returned. If this attribute is set at the Gateway level, the attribute at the source level will be ignored.</summary>
        public List<FareRuleCategoryEnum?> FareRuleCategory { get; set; }
        /// <summary>Specifies the Fare Rule Type the shopper desires. Note that the fare rule text will contain the indicated type of rule for all records returned; the rule text will be empty if the Fare Rule Type is not found in the records returned. If this attribute is set at the Gateway level, the attribute at the source level will be ignored.</summary>
        public FareRuleEnum? FareRuleType { get; set; }
        /// <summary>Return all fares for the route requested, sorted by increasing price.</summary>
        public bool? LowFareFinderInd { get; set; }
        /// <summary>Indicates the maximum number of upsell shopping results that are returned. An integer value 0 through 99.  If this element is empty, then all possible upsells will be returned.</summary>
        public int? MaxNumberOfUpsellsToReturn { get; set; }
        /// <summary>Used to specify information related to payment packages on air offers.</summary>
        public PaymentCriteria PaymentCriteria { get; set; }
        /// <summary>Tells the server to attempt to reconfirm price and sell the specific inventory which was used to create the offer.</summary>
        public bool? ReCheckInventoryInd { get; set; }
        /// <summary>Attribute that defines whether brand data will be returned.</summary>
        public bool? ReturnBrandedFaresInd { get; set; }
        /// <summary>The Type.</summary>
        public string Type { get; set; }
        /// <summary>Attribute used to indicate whether or not to check the Franchise Group inventory.</summary>
        public bool? ValidateInventoryInd { get; set; }
        /// <summary>
        /// Instantiates a new OfferQueryBuildFromProducts and sets the default values.
        /// </summary>
        public OfferQueryBuildFromProducts()
        {
            // Gives unknown JSON members a place to be stored, so they are not lost between a read
            // and a write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="OfferQueryBuildFromProducts"/></returns>
        public static OfferQueryBuildFromProducts CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Any discriminator value gives this class. Only a null node is rejected.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new OfferQueryBuildFromProducts();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the wire names used in Serialize exactly, with camelCase for the
            // indicator flags.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "BuildFromProductsRequest", n => { BuildFromProductsRequest = n.GetObjectValue<BuildFromProductsRequest>(global::FenvaTo.RestClient.Models.BuildFromProductsRequest.CreateFromDiscriminatorValue); } },
                { "CabinPreference", n => { CabinPreference = n.GetObjectValue<CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue); } },
                { "FareRuleCategory", n => { FareRuleCategory = n.GetCollectionOfEnumValues<FareRuleCategoryEnum>()?.AsList(); } },
                { "FareRuleType", n => { FareRuleType = n.GetEnumValue<FareRuleEnum>(); } },
                { "lowFareFinderInd", n => { LowFareFinderInd = n.GetBoolValue(); } },
                { "MaxNumberOfUpsellsToReturn", n => { MaxNumberOfUpsellsToReturn = n.GetIntValue(); } },
                { "PaymentCriteria", n => { PaymentCriteria = n.GetObjectValue<PaymentCriteria>(global::FenvaTo.RestClient.Models.PaymentCriteria.CreateFromDiscriminatorValue); } },
                { "reCheckInventoryInd", n => { ReCheckInventoryInd = n.GetBoolValue(); } },
                { "returnBrandedFaresInd", n => { ReturnBrandedFaresInd = n.GetBoolValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "validateInventoryInd", n => { ValidateInventoryInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<BuildFromProductsRequest>("BuildFromProductsRequest", BuildFromProductsRequest);
            writer.WriteObjectValue<CabinPreference>("CabinPreference", CabinPreference);
            // Null elements in the list are passed to the writer as they are, and the model does
            // not remove them.
            writer.WriteCollectionOfEnumValues<FareRuleCategoryEnum>("FareRuleCategory", FareRuleCategory);
            writer.WriteEnumValue<FareRuleEnum>("FareRuleType", FareRuleType);
            writer.WriteBoolValue("lowFareFinderInd", LowFareFinderInd);
            // A null value is not sent. Per the summary, an empty value means all possible
            // upsells, while 0 is an explicit limit.
            writer.WriteIntValue("MaxNumberOfUpsellsToReturn", MaxNumberOfUpsellsToReturn);
            writer.WriteObjectValue<PaymentCriteria>("PaymentCriteria", PaymentCriteria);
            writer.WriteBoolValue("reCheckInventoryInd", ReCheckInventoryInd);
            writer.WriteBoolValue("returnBrandedFaresInd", ReturnBrandedFaresInd);
            writer.WriteStringValue("@type", Type);
            writer.WriteBoolValue("validateInventoryInd", ValidateInventoryInd);
            // Extra data is written last, after all the typed members.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
