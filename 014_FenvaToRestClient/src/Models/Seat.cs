using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Model for one seat. SeatFeature is a single object here, while SeatAssignment holds a list
    /// under the same JSON name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Seat : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The characteristic property</summary>
        public List<string> Characteristic { get; set; }
        /// <summary>The location property</summary>
        public string Location { get; set; }
        /// <summary>Special Feature category code</summary>
        public global::FenvaTo.RestClient.Models.SpaceFeature SeatFeature { get; set; }
        /// <summary>Defines left or right side of the aircraft</summary>
        public string SeatType { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Seat"/> and sets the default values.
        /// </summary>
        public Seat() {
            // This starts empty so that unknown keys read from JSON are written back by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Seat"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Seat CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only null-checked. Seat is always the class returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Seat();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "Characteristic" and "SeatFeature" are PascalCase and the other keys are camelCase.
            // Each must match the JSON exactly.
            return new Dictionary<string, Action<IParseNode>> {
                {"Characteristic", n => { Characteristic = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"location", n => { Location = n.GetStringValue(); } },
                {"SeatFeature", n => { SeatFeature = n.GetObjectValue<global::FenvaTo.RestClient.Models.SpaceFeature>(global::FenvaTo.RestClient.Models.SpaceFeature.CreateFromDiscriminatorValue); } },
                {"seatType", n => { SeatType = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // A null writer throws before any field is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("Characteristic", Characteristic);
            writer.WriteStringValue("location", Location);
            // A single SpaceFeature object is written, not an array. Payloads that send an array
            // under "SeatFeature" fit SeatAssignment instead.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SpaceFeature>("SeatFeature", SeatFeature);
            writer.WriteStringValue("seatType", SeatType);
            writer.WriteStringValue("@type", Type);
            // Extra keys follow the mapped fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
