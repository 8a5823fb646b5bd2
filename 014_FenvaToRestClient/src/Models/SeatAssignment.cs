using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Model for a seat assigned to a passenger. Unlike Seat, SeatFeature here is a list of
    /// SpaceFeature.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SeatAssignment : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The characteristic property</summary>
        public List<string> Characteristic { get; set; }
        /// <summary>The seat property</summary>
        public string Seat { get; set; }
        /// <summary>Special Feature category code</summary>
        public List<global::FenvaTo.RestClient.Models.SpaceFeature> SeatFeature { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.SeatAssignment"/> and sets the default values.
        /// </summary>
        public SeatAssignment() {
            // This empty dictionary holds JSON keys that have no mapped property.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeatAssignment"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.SeatAssignment CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read. The node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.SeatAssignment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "Seat" is PascalCase here but "location" is camelCase in Seat, so the keys are not
            // interchangeable between the two classes.
            return new Dictionary<string, Action<IParseNode>> {
                {"Characteristic", n => { Characteristic = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"Seat", n => { this.Seat = n.GetStringValue(); } },
                {"SeatFeature", n => { this.SeatFeature = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SpaceFeature>(global::FenvaTo.RestClient.Models.SpaceFeature.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The null check runs before anything is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("Characteristic", Characteristic);
            writer.WriteStringValue("Seat", this.Seat);
            // A null list stays null on the way in, and the writer decides what to emit for it.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SpaceFeature>("SeatFeature", this.SeatFeature);
            writer.WriteStringValue("@type", Type);
            // AdditionalData is written last and may repeat keys already written.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
