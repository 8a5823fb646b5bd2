#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Extends BaseResponse, so its fields are read and written next to the base ones and it keeps
    /// no AdditionalData of its own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ExchangeOfferListResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable {
        /// <summary>List of pricing options and changes quoted (1-5) for any request in response.</summary>
        public List<global::FenvaTo.RestClient.Models.OfferID> Offer { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ExchangeOfferListResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ExchangeOfferListResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ExchangeOfferListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base table first and then adds "Offer", so a base key of the same name
            // would be replaced by this entry.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
{ "Offer", n => { Offer = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferID>(global::FenvaTo.RestClient.Models.OfferID.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields go first, which keeps them in front of "Offer" in the output.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferID>("Offer", Offer);
        }
    }
}
#pragma warning restore CS0618
