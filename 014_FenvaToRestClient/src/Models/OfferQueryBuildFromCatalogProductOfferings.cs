using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Query to build offers from catalog product offerings, with an optional cap on the number of
    /// upsells returned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferQueryBuildFromCatalogProductOfferings : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The BuildFromCatalogProductOfferingsRequest property</summary>
        public BuildFromCatalogProductOfferingsRequest? BuildFromCatalogProductOfferingsRequest { get; set; }
        /// <summary>The maxNumberOfUpsellsToReturn property</summary>
        public int? MaxNumberOfUpsellsToReturn { get; set; }
        /// <summary>The PaymentCriteria property</summary>
        public PaymentCriteria? PaymentCriteria { get; set; }
        /// <summary>The type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.OfferQueryBuildFromCatalogProductOfferings"/> and sets the default values.
        /// </summary>
        public OfferQueryBuildFromCatalogProductOfferings() {
            // Starts empty so that unknown keys can be kept during parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="OfferQueryBuildFromCatalogProductOfferings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static OfferQueryBuildFromCatalogProductOfferings CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new OfferQueryBuildFromCatalogProductOfferings();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"BuildFromCatalogProductOfferingsRequest", n => { BuildFromCatalogProductOfferingsRequest = n.GetObjectValue<BuildFromCatalogProductOfferingsRequest>(global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest.CreateFromDiscriminatorValue); } },
                {"MaxNumberOfUpsellsToReturn", n => { MaxNumberOfUpsellsToReturn = n.GetIntValue(); } },
                {"PaymentCriteria", n => { PaymentCriteria = n.GetObjectValue<PaymentCriteria>(global::FenvaTo.RestClient.Models.PaymentCriteria.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<BuildFromCatalogProductOfferingsRequest>("BuildFromCatalogProductOfferingsRequest", BuildFromCatalogProductOfferingsRequest);
            // A null cap is passed to the writer as is; the key "MaxNumberOfUpsellsToReturn" is
            // Pascal case, unlike the property's own comment.
            writer.WriteIntValue("MaxNumberOfUpsellsToReturn", MaxNumberOfUpsellsToReturn);
            writer.WriteObjectValue<PaymentCriteria>("PaymentCriteria", PaymentCriteria);
            // "@type" is written as given; nothing here sets or checks its value.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
