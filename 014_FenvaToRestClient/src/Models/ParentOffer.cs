#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ParentOffer : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public string OfferRef { get; set; }
        /// <summary>Unique identifier for Product.</summary>
        public string ProductRef { get; set; }
        /// <summary>Parent Offer</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ParentOffer"/> and sets the default values.
        /// </summary>
        public ParentOffer() {
            // Start with an empty dictionary so the parser can store unknown fields without a null
            // check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ParentOffer"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ParentOffer CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The marker is read before any other field so the right subtype exists when the field
            // deserializers run. A missing "@type" node gives null here rather than an error.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only "ParentOfferAir" picks the subtype. A null, unknown or differently cased marker
            // falls back to the plain ParentOffer, so the air-only fields would be dropped.
            return mappingValue switch {
                "ParentOfferAir" => new global::FenvaTo.RestClient.Models.ParentOfferAir(),
                _ => new global::FenvaTo.RestClient.Models.ParentOffer(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // These JSON keys must match the service's names exactly. "@type" fills Type, so the
            // marker survives a read-then-write round trip.
            return new Dictionary<string, Action<IParseNode>> {
                {"OfferRef", n => { OfferRef = n.GetStringValue(); } },
                {"ProductRef", n => { ProductRef = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("OfferRef", OfferRef);
            writer.WriteStringValue("ProductRef", ProductRef);
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written last, after the known ones, from whatever the parser
            // collected on read.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
