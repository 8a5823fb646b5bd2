#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Response holding a single offer, on top of the fields defined by BaseResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferResponse : global::FenvaTo.RestClient.Models.BaseResponse, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        public global::FenvaTo.RestClient.Models.OfferID? Offer { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.OfferResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // "new" hides the base factory; callers that go through BaseResponse's factory do not
            // reach this one.
            return new global::FenvaTo.RestClient.Models.OfferResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base map first so base fields are still read; "Offer" is then added to
            // it.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "Offer", n => { Offer = n.GetObjectValue<global::FenvaTo.RestClient.Models.OfferID>(global::FenvaTo.RestClient.Models.OfferID.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before "Offer", so the base part comes first in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.OfferID>("Offer", Offer);
        }
    }
}
#pragma warning restore CS0618, CS1591
