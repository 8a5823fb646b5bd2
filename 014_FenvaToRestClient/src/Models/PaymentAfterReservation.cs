using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Base model for payment due after a reservation. Its CreateFromDiscriminatorValue picks a
    // subclass from the "@type" JSON field, so subclasses share the TimeOfDay, Type and
    // AdditionalData handling defined here.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PaymentAfterReservation : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The timeOfDay property</summary>
        public string TimeOfDay { get; set; }
        /// <summary>The @type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PaymentAfterReservation"/> and sets the default values.
        /// </summary>
        public PaymentAfterReservation() {
            // AdditionalData starts as an empty dictionary rather than null, so
            // WriteAdditionalData in Serialize always has a collection to write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PaymentAfterReservation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" node gives null through the null-conditional, which falls to the
            // default arm below instead of throwing.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Matching is exact and case-sensitive; any unknown or absent discriminator yields a
            // plain PaymentAfterReservation, and the subclass fields it carries are then not read
            // into properties.
            return mappingValue switch
            {
                "PaymentAfterReservationDayOfWeek" => new global::FenvaTo.RestClient.Models.PaymentAfterReservationDayOfWeek(),
                "PaymentAfterReservationDuration" => new global::FenvaTo.RestClient.Models.PaymentAfterReservationDuration(),
                _ => new global::FenvaTo.RestClient.Models.PaymentAfterReservation(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON names exactly. "TimeOfDay" is capitalised here although its
            // doc comment says timeOfDay, so a payload using the lower-case name will not reach
            // this property.
            return new Dictionary<string, Action<IParseNode>> {
                {"TimeOfDay", n => { TimeOfDay = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("TimeOfDay", TimeOfDay);
            writer.WriteStringValue("@type", Type);
            // Written last so unknown fields captured on read are echoed after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
