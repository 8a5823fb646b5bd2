using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Base model for payment due before departure, with the same shape as PaymentAfterReservation;
    // it dispatches on "@type" to its DayOfWeek and Duration subclasses.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PaymentBeforeDeparture : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The timeOfDay property</summary>
        public string TimeOfDay { get; set; }
        /// <summary>The @type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PaymentBeforeDeparture"/> and sets the default values.
        /// </summary>
        public PaymentBeforeDeparture() {
            // Starts as an empty dictionary so Serialize never passes null to WriteAdditionalData.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PaymentBeforeDeparture CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Null when "@type" is absent, which selects the default arm below.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Exact, case-sensitive names; anything else produces the base type, and subclass-only
            // fields are then not bound to properties.
            return mappingValue switch
            {
                "PaymentBeforeDepartureDayOfWeek" => new global::FenvaTo.RestClient.Models.PaymentBeforeDepartureDayOfWeek(),
                "PaymentBeforeDepartureDuration" => new global::FenvaTo.RestClient.Models.PaymentBeforeDepartureDuration(),
                _ => new global::FenvaTo.RestClient.Models.PaymentBeforeDeparture(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the exact JSON names; "TimeOfDay" is capitalised, so a lower-case timeOfDay
            // in the payload is not bound to this property.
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
            // Unknown fields captured on read are written back after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
