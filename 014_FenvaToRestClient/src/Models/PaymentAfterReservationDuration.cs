using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Subclass selected when "@type" is "PaymentAfterReservationDuration"; Duration is kept as a
    // raw string and is not parsed into a time span.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PaymentAfterReservationDuration : global::FenvaTo.RestClient.Models.PaymentAfterReservation, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The duration property</summary>
        public string Duration { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PaymentAfterReservationDuration CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Always returns this concrete type, since it has no subtypes to dispatch to.
            return new global::FenvaTo.RestClient.Models.PaymentAfterReservationDuration();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Extends the base deserializers so the shared fields are still populated; adding a
            // key already present in the base would throw on Add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Duration", n => { Duration = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields and AdditionalData are written before Duration.
            base.Serialize(writer);
            writer.WriteStringValue("Duration", Duration);
        }
    }
}
