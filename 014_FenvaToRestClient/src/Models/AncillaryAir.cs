using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Extra service tied to flights; it is also the parent of the baggage and seat types.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AncillaryAir : global::FenvaTo.RestClient.Models.Ancillary, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The flightRef property</summary>
        public List<string>? FlightRef { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AncillaryAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AncillaryAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Repeats the marker check so that parsing through AncillaryAir can still reach its
            // own subtypes.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if (mappingValueNode != null)
            {
                var mappingValue = mappingValueNode.GetStringValue();
                // "AncillaryAir" and any unknown marker both fall through to this class.
                return mappingValue switch
                {
                    "AncillaryAirBaggage" => new global::FenvaTo.RestClient.Models.AncillaryAirBaggage(),
                    "AncillaryAirSeat" => new global::FenvaTo.RestClient.Models.AncillaryAirSeat(),
                    _ => new global::FenvaTo.RestClient.Models.AncillaryAir(),
                };
            }
            return new global::FenvaTo.RestClient.Models.AncillaryAir();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "FlightRef", n => { FlightRef = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields, including "@type" and additional data, are written first.
            base.Serialize(writer);
            writer.WriteCollectionOfPrimitiveValues<string>("FlightRef", FlightRef);
        }
    }
}
