using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Flight product with its segments, passenger flights and total duration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductAir : Product, IParsable {
        /// <summary>The FlightSegment property</summary>
        public List<FlightSegment> FlightSegment { get; set; }
        /// <summary>The PassengerFlight property</summary>
        public List<PassengerFlight> PassengerFlight { get; set; }
        /// <summary>The totalDuration property</summary>
        public string TotalDuration { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ProductAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ProductAir CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always this exact type, as no class derives from ProductAir here.
            return new global::FenvaTo.RestClient.Models.ProductAir();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Inherited Product and ProductID keys are copied in first, so "Quantity" and base
            // fields are still read.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"FlightSegment", n => { FlightSegment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightSegment>(global::FenvaTo.RestClient.Models.FlightSegment.CreateFromDiscriminatorValue)?.AsList(); } },
                {"PassengerFlight", n => { PassengerFlight = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerFlight>(global::FenvaTo.RestClient.Models.PassengerFlight.CreateFromDiscriminatorValue)?.AsList(); } },
                {"totalDuration", n => { TotalDuration = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, then the flight lists in declaration order.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightSegment>("FlightSegment", FlightSegment);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerFlight>("PassengerFlight", PassengerFlight);
            writer.WriteStringValue("totalDuration", TotalDuration);
        }
    }
}
