#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// An envelope whose only known key is "OfferListResponse", written with a capital O as the
    /// service sends it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ExchangeOfferListResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>List of pricing options and changes quoted (1-5) for any request in response.</summary>
        public global::FenvaTo.RestClient.Models.ExchangeOfferListResponse OfferListResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ExchangeOfferListResponseWrapper"/> and sets the default values.
        /// </summary>
        public ExchangeOfferListResponseWrapper() {
            // Starts empty so that any keys beside the envelope key survive a read-write round
            // trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ExchangeOfferListResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Only the exact key "OfferListResponse" is read into the property; any other spelling
            // falls into AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
{ "OfferListResponse", n => { OfferListResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.ExchangeOfferListResponse>(global::FenvaTo.RestClient.Models.ExchangeOfferListResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null OfferListResponse is handed to the writer as null and not replaced with an
            // empty object.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ExchangeOfferListResponse>("OfferListResponse", OfferListResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
