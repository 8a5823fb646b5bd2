using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Subclass selected when "@type" is "PaymentAfterReservationDayOfWeek"; adds a single nullable
    // enum to the base fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PaymentAfterReservationDayOfWeek : global::FenvaTo.RestClient.Models.PaymentAfterReservation, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The dayOfWeek property</summary>
        public global::FenvaTo.RestClient.Models.DayOfWeekEnum? DayOfWeek { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PaymentAfterReservationDayOfWeek CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // No further discriminator check here: this type has no subtypes, so the concrete type
            // is always returned.
            return new global::FenvaTo.RestClient.Models.PaymentAfterReservationDayOfWeek();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base map and adds to it, so TimeOfDay and "@type" are still read; a key
            // equal to a base key would throw on the collection initializer's Add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"DayOfWeek", n => { DayOfWeek = n.GetEnumValue<global::FenvaTo.RestClient.Models.DayOfWeekEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Base runs first, so the base fields and AdditionalData are written before DayOfWeek.
            base.Serialize(writer);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DayOfWeekEnum>("DayOfWeek", DayOfWeek);
        }
    }
}
