using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Chosen when "@type" is "PaymentBeforeDepartureDayOfWeek"; adds a nullable DayOfWeek enum.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PaymentBeforeDepartureDayOfWeek : global::FenvaTo.RestClient.Models.PaymentBeforeDeparture, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The dayOfWeek property</summary>
        public global::FenvaTo.RestClient.Models.DayOfWeekEnum? DayOfWeek { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PaymentBeforeDepartureDayOfWeek CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Leaf type, so no discriminator lookup is needed.
            return new global::FenvaTo.RestClient.Models.PaymentBeforeDepartureDayOfWeek();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from a copy of the base map so the shared fields are still read; a duplicate
            // key would throw.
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
            // Base output, including AdditionalData, comes before DayOfWeek.
            base.Serialize(writer);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.DayOfWeekEnum>("DayOfWeek", DayOfWeek);
        }
    }
}
