using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Chosen when "@type" is "PaymentBeforeDepartureDuration"; Duration is stored as the raw
    // string sent.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PaymentBeforeDepartureDuration : global::FenvaTo.RestClient.Models.PaymentBeforeDeparture, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The duration property</summary>
        public string Duration { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PaymentBeforeDepartureDuration CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Leaf type; always returns this class.
            return new global::FenvaTo.RestClient.Models.PaymentBeforeDepartureDuration();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The copied base map keeps TimeOfDay and "@type" readable; reusing a base key here
            // would throw.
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
            // Base fields are written before Duration.
            base.Serialize(writer);
            writer.WriteStringValue("Duration", Duration);
        }
    }
}
