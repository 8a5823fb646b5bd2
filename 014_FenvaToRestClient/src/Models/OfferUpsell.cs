#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// An offer marked as an upsell; everything else comes from Offer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferUpsell : global::FenvaTo.RestClient.Models.Offer, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        /// <summary>
        /// Held as a string, not a bool, so its value goes to the wire unchanged.
        /// </summary>
        public string? OfferUpsellInd { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferUpsell"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.OfferUpsell CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferUpsell();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Built from the Offer map, so all offer fields are read as well as "OfferUpsellInd".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "OfferUpsellInd", n => { OfferUpsellInd = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The Offer fields are written first and "OfferUpsellInd" is added after them.
            base.Serialize(writer);
            writer.WriteStringValue("OfferUpsellInd", OfferUpsellInd);
        }
    }
}
#pragma warning restore CS0618, CS1591
