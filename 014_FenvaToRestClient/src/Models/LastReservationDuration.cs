using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Last-reservation rule given as a duration string. It is picked when "@type" is
    // "LastReservationDuration".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class LastReservationDuration : global::FenvaTo.RestClient.Models.LastReservation, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Gets/Sets the Duration property value. Specifies the duration of the last Reservation. Ex. 1M</summary>
        public string? Duration { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.LastReservationDuration"/> and sets the default values.
        /// </summary>
        public LastReservationDuration() : base() {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.LastReservationDuration"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.LastReservationDuration CreateFromDiscriminatorValue(Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Calling this directly always builds this type and ignores "@type".
            return new global::FenvaTo.RestClient.Models.LastReservationDuration();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            // The base readers are copied first, so TimeOfDay and "@type" are still read for this
            // subtype.
            return new Dictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>>(base.GetFieldDeserializers()) {
                {"Duration", n => { Duration = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields and AdditionalData are written before Duration, so Duration always
            // comes last in the output.
            base.Serialize(writer);
            writer.WriteStringValue("Duration", Duration);
        }
    }
}
#pragma warning restore CS1591
