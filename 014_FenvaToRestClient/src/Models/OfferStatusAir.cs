#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferStatusAir : global::FenvaTo.RestClient.Models.OfferStatus, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        public List<global::FenvaTo.RestClient.Models.StatusAir>? StatusAir { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferStatusAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.OfferStatusAir CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always this type; the base factory has already picked it by discriminator.
            return new global::FenvaTo.RestClient.Models.OfferStatusAir();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from the base map so "@type" is still read, then adds "StatusAir".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "StatusAir", n => { StatusAir = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.StatusAir>(global::FenvaTo.RestClient.Models.StatusAir.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes "@type" and the extra keys before "StatusAir", so in this subtype
            // the extra keys are not written last.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.StatusAir>("StatusAir", StatusAir);
        }
    }
}
#pragma warning restore CS0618, CS1591
