using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Seat extra; reached from the marker "AncillaryAirSeat" in both Ancillary and AncillaryAir.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AncillaryAirSeat : global::FenvaTo.RestClient.Models.AncillaryAir, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The SeatAssignment property</summary>
        public global::FenvaTo.RestClient.Models.SeatAssignment? SeatAssignment { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AncillaryAirSeat"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AncillaryAirSeat CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this type, since nothing derives from it.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AncillaryAirSeat();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keeps the inherited Ancillary and AncillaryAir keys and adds "SeatAssignment".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "SeatAssignment", n => { SeatAssignment = n.GetObjectValue<global::FenvaTo.RestClient.Models.SeatAssignment>(global::FenvaTo.RestClient.Models.SeatAssignment.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Parent fields come first, then the seat assignment.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SeatAssignment>("SeatAssignment", SeatAssignment);
        }
    }
}
