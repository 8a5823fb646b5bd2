#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Selects offers to cancel through offerProductSelection entries; it extends CancelOffers and
    // reuses its fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CancelSelectedOffers : global::FenvaTo.RestClient.Models.CancelOffers, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The offerProductSelection property</summary>
        public List<OfferProductSelection> OfferProductSelection { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.CancelSelectedOffers CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CancelSelectedOffers();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base map is copied first, so base fields such as the discriminator keep being
            // read on this subtype.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"offerProductSelection", n => { OfferProductSelection = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferProductSelection>(global::FenvaTo.RestClient.Models.OfferProductSelection.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes its fields and AdditionalData before this subtype adds its list.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferProductSelection>("offerProductSelection", OfferProductSelection);
        }
    }
}
#pragma warning restore CS0618
