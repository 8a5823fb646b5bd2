using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ParentOfferAir : ParentOffer, IParsable 
    {
        /// <summary>Parent Offer which only allows FlightSegmentRef</summary>
        public string FlightSegmentRef { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ParentOfferAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ParentOfferAir CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The marker is not checked again here. Calling this factory directly always gives the
            // air subtype.
            return new global::FenvaTo.RestClient.Models.ParentOfferAir();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from a copy of the base map, so the parent fields and "@type" are still read.
            // A key that repeats a base key would throw on add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"FlightSegmentRef", n => { FlightSegmentRef = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes its fields and the unknown fields first, and FlightSegmentRef comes
            // after them.
            base.Serialize(writer);
            writer.WriteStringValue("FlightSegmentRef", FlightSegmentRef);
        }
    }
}
