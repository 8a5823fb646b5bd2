using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Last-reservation rule given as a day of the week. It is picked when "@type" is
    // "LastReservationDayOfWeek".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class LastReservationDayOfWeek : global::FenvaTo.RestClient.Models.LastReservation, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Gets/Sets the DayOfWeek property value. Specifies the day of the last Reservation. Ex: Sunday</summary>
        public global::FenvaTo.RestClient.Models.DayOfWeekEnum? DayOfWeek { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.LastReservationDayOfWeek"/> and sets the default values.
        /// </summary>
        public LastReservationDayOfWeek() : base() {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.LastReservationDayOfWeek"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.LastReservationDayOfWeek CreateFromDiscriminatorValue(Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The static factory is hidden with "new", so calling it directly always builds this
            // type. The "@type" switch applies only through the base class factory.
            return new global::FenvaTo.RestClient.Models.LastReservationDayOfWeek();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            // Copies the base readers and then adds "DayOfWeek". A key that is already present
            // would throw here, because the collection initializer calls Add.
            return new Dictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>>(base.GetFieldDeserializers()) {
                {"DayOfWeek", n => { DayOfWeek = n.GetEnumValue<global::FenvaTo.RestClient.Models.DayOfWeekEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base method writes TimeOfDay, "@type" and AdditionalData. DayOfWeek therefore
            // comes after the unknown fields in the output.
            base.Serialize(writer);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DayOfWeekEnum>("DayOfWeek", DayOfWeek);
        }
    }
}
#pragma warning restore CS1591
