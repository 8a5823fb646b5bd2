using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
namespace FenvaTo.RestClient.Models {
    // Subtype chosen when "@type" is "AdvancePaymentIndeterminate". It holds IndeterminateInd as a
    // string, not a bool.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdvancePaymentIndeterminate : global::FenvaTo.RestClient.Models.AdvancePayment, IParsable {
#pragma warning restore CS1591
        /// <summary>
        /// The IndeterminateInd property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? IndeterminateInd { get; set; }
        /// <summary>
        /// Creates a new instance of the <see cref="global::TravelPort.RestClient.Models.AdvancePaymentIndeterminate"/> and sets the default values.
        /// </summary>
        #pragma warning disable CS1591
        public AdvancePaymentIndeterminate()
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AdvancePaymentIndeterminate"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AdvancePaymentIndeterminate CreateFromDiscriminatorValue(IParseNode parseNode) {
            // It always returns this subtype with no look at the marker, because dispatching by
            // "@type" happens only in the AdvancePayment factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AdvancePaymentIndeterminate();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base entries, including "@type", are copied first, so the subtype reads the
            // shared fields too.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "IndeterminateInd", n => { IndeterminateInd = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base call writes the shared fields, "@type" and the additional data before
            // IndeterminateInd.
            base.Serialize(writer);
            writer.WriteStringValue("IndeterminateInd", IndeterminateInd);
        }
    }
}
