using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Subtype picked when "@type" is "AdditionalCollectionPriceDetail". It adds a list of price
    // breakdowns to the base price fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdditionalCollectionPriceDetail : global::FenvaTo.RestClient.Models.AdditionalCollectionPrice, IParsable {
        #pragma warning restore CS1591
        /// <summary>The PriceBreakdown property</summary>
        public List<global::FenvaTo.RestClient.Models.PriceBreakdown>? PriceBreakdown { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AdditionalCollectionPriceDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Does not read the marker. This subtype has no further subclasses to choose between,
            // so it always builds this class.
            if(parseNode == null) throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AdditionalCollectionPriceDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base table first and then adds PriceBreakdown, so the inherited fields
            // still deserialize. Reusing a base key here would throw on the duplicate.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"PriceBreakdown", n => { PriceBreakdown = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PriceBreakdown>(global::FenvaTo.RestClient.Models.PriceBreakdown.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base call writes the inherited fields and AdditionalData. PriceBreakdown is
            // written after them.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PriceBreakdown>("PriceBreakdown", PriceBreakdown);
        }
    }
}
