#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // FlightID is the root of this hierarchy and the only one of the three that owns
    // AdditionalData, so unmatched JSON keys for Flight and FlightDetail land here.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FlightID : IAdditionalDataHolder, IParsable {
    #pragma warning restore CS1591
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object>? AdditionalData { get; set; }
        /// <summary>Flight reference.</summary>
        public string? FlightRef { get; set; }
        /// <summary>Unique object identifier.</summary>
        public string? Id { get; set; }
        /// <summary>Object locator or identifier in an external system.</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>Type or name of object.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FlightID"/> and sets the default values.
        /// </summary>
        public FlightID() {
            // The dictionary starts empty rather than null so unmatched keys can be added during
            // parsing without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FlightID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FlightID CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Reading "@type" from a child node lets the subtype be chosen before any field is
            // parsed.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // "Flight" and "FlightDetail" pick subclasses; a missing or unknown value yields a
            // bare FlightID that keeps only the four base fields, with the rest going to
            // AdditionalData.
            return mappingValue switch {
                "Flight" => new global::FenvaTo.RestClient.Models.Flight(),
                "FlightDetail" => new global::FenvaTo.RestClient.Models.FlightDetail(),
                _ => new global::FenvaTo.RestClient.Models.FlightID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Subclasses copy this map and extend it, so a renamed key here changes how every
            // derived model reads that field.
            return new Dictionary<string, Action<IParseNode>> {
                {"FlightRef", n => { FlightRef = n.GetStringValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("FlightRef", FlightRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            // The discriminator is written back from Type, so a Type changed after parsing alters
            // which class a later reader creates.
            writer.WriteStringValue("@type", Type);
            // Additional data is written last, so any key kept there follows the named fields in
            // the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
