using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Specifies the seat location preference for all air itinerary flight segments
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PreferenceAirSeat : Preference, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>The SeatLocation property</summary>
        public SeatLocationEnum? SeatLocation { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new PreferenceAirSeat CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds the seat subtype with no "@type" check. Dispatch between subtypes only
            // happens through Preference.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PreferenceAirSeat();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Adds "SeatLocation" to all Preference and PreferenceID keys. A value outside
            // SeatLocationEnum is handled by the parse node's enum parsing.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"SeatLocation", n => { SeatLocation = n.GetEnumValue<SeatLocationEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The inherited fields are written first, and the seat location comes last.
            base.Serialize(writer);
            writer.WriteEnumValue<SeatLocationEnum>("SeatLocation", SeatLocation);
        }
    }
}
