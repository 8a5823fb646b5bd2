#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferStatusAncillary : global::FenvaTo.RestClient.Models.OfferStatus, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        public List<global::FenvaTo.RestClient.Models.StatusAncillary>? StatusAncillary { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferStatusAncillary"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.OfferStatusAncillary CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The node is only null-checked; this always returns the ancillary type.
            return new global::FenvaTo.RestClient.Models.OfferStatusAncillary();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Includes the base "@type" entry; if this copy were dropped the discriminator would
            // not be kept on read.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "StatusAncillary", n => { StatusAncillary = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.StatusAncillary>(global::FenvaTo.RestClient.Models.StatusAncillary.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base output, including the extra keys, comes before "StatusAncillary".
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.StatusAncillary>("StatusAncillary", StatusAncillary);
        }
    }
}
#pragma warning restore CS0618, CS1591
