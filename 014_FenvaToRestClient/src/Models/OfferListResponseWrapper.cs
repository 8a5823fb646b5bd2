using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Model that holds one nested OfferListResponse under the JSON key "OfferListResponse";
    /// properties not named in the description are kept in AdditionalData so they survive a read
    /// and write back.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferListResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The OfferListResponse property</summary>
        public OfferListResponse? OfferListResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.OfferListResponseWrapper"/> and sets the default values.
        /// </summary>
        public OfferListResponseWrapper() {
            // AdditionalData starts empty rather than null, so deserialization can add unknown
            // keys and Serialize can write it without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="OfferListResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static OfferListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is not inspected for a discriminator; this type has no subtypes here, so a
            // plain instance is always returned, but a null node still throws.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new OfferListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the JSON property names exactly, including case; a key not listed
            // here ends up in AdditionalData instead of the property.
            return new Dictionary<string, Action<IParseNode>> {
                {"OfferListResponse", n => { OfferListResponse = n.GetObjectValue<OfferListResponse>(global::FenvaTo.RestClient.Models.OfferListResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null OfferListResponse is passed to the writer as is; the property is written
            // under the same key it is read from, so a read and write round trip keeps it.
            writer.WriteObjectValue<OfferListResponse>("OfferListResponse", OfferListResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
