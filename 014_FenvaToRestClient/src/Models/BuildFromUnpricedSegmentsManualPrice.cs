using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Variant of the unpriced-segment build that carries a price supplied by the caller instead of
    /// an automatic pricing request.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildFromUnpricedSegmentsManualPrice : global::FenvaTo.RestClient.Models.BuildFromUnpricedSegments, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// The only field this class adds. Everything else comes from the base class.
        /// </summary>
        public ManualPrice? ManualPrice { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromUnpricedSegmentsManualPrice"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.BuildFromUnpricedSegmentsManualPrice CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on null. It always builds this exact type and does not look at "@type".
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BuildFromUnpricedSegmentsManualPrice();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base deserializers are copied first so the inherited fields keep working. Adding
            // a key that already exists in the base would throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"ManualPrice", n => { ManualPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.ManualPrice>(global::FenvaTo.RestClient.Models.ManualPrice.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written before "ManualPrice", which keeps them ahead of the
            // subtype key in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ManualPrice>("ManualPrice", ManualPrice);
        }
    }
}
