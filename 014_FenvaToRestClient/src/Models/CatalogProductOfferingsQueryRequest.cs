using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Top-level query wrapper holding an air offerings request.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferingsQueryRequest : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Typed as the air subtype even though the JSON key is "CatalogProductOfferingsRequest",
        /// so reading always goes through the air factory.
        /// </summary>
        public global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequestAir? CatalogProductOfferingsRequest { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsQueryRequest"/> and sets the default values.
        /// </summary>
        public CatalogProductOfferingsQueryRequest() {
            // Starts empty so keys this model does not know are kept for a later write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsQueryRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always creates this exact class regardless of @type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"CatalogProductOfferingsRequest", n => { CatalogProductOfferingsRequest = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequestAir>(global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequestAir.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // A null writer throws ArgumentNullException before anything is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferingsRequestAir>("CatalogProductOfferingsRequest", CatalogProductOfferingsRequest);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
