using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Base model for last-reservation rules. The JSON "@type" field picks which subclass is built.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class LastReservation : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the TimeOfDay property value. Specifies the time of day of the last Reservation. Format Hh:mm:ss</summary>
        public string? TimeOfDay { get; set; }
        /// <summary>Gets/Sets the type property value. Type of Reservation information</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.LastReservation"/> and sets the default values.
        /// </summary>
        public LastReservation() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.LastReservation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.LastReservation CreateFromDiscriminatorValue(Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Only the "@type" child is read here to choose a type; all other fields are filled in
            // later through GetFieldDeserializers.
            var mappingValue_Type = parseNode.GetChildNode("@type")?.GetStringValue();
            // The match is exact and case-sensitive. A missing or unknown "@type" falls back to
            // the base class, and any subclass fields then end up in AdditionalData.
            return mappingValue_Type switch {
                "LastReservationDayOfWeek" => new global::FenvaTo.RestClient.Models.LastReservationDayOfWeek(),
                "LastReservationDuration" => new global::FenvaTo.RestClient.Models.LastReservationDuration(),
                _ => new global::FenvaTo.RestClient.Models.LastReservation(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"TimeOfDay", n => { TimeOfDay = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("TimeOfDay", TimeOfDay);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
