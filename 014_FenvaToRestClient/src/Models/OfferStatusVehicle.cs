#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferStatusVehicle : global::FenvaTo.RestClient.Models.OfferStatus, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>
        /// Null when the key is missing or the value does not map to an OfferStatusEnum value.
        /// </summary>
        public global::FenvaTo.RestClient.Models.OfferStatusEnum? Status { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferStatusVehicle"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.OfferStatusVehicle CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferStatusVehicle();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base entries so "@type" is still read alongside "Status".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "Status", n => { Status = n.GetEnumValue<global::FenvaTo.RestClient.Models.OfferStatusEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Written before "Status", so the extra keys come out ahead of it.
            base.Serialize(writer);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.OfferStatusEnum>("Status", Status);
        }
    }
}
#pragma warning restore CS0618, CS1591
