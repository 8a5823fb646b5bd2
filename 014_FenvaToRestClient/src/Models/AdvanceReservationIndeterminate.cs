using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
namespace FenvaTo.RestClient.Models {
    // Subtype chosen when "@type" is "AdvanceReservationIndeterminate". Its only field is
    // IndeterminateInd, kept as a string.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdvanceReservationIndeterminate : global::FenvaTo.RestClient.Models.AdvanceReservation, IParsable {
#pragma warning restore CS1591
        /// <summary>
        /// The IndeterminateInd property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? IndeterminateInd { get; set; }
        /// <summary>
        /// Creates a new instance of the <see cref="global::TravelPort.RestClient.Models.AdvanceReservationIndeterminate"/> and sets the default values.
        /// </summary>
        #pragma warning disable CS1591
        public AdvanceReservationIndeterminate()
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AdvanceReservationIndeterminate"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AdvanceReservationIndeterminate CreateFromDiscriminatorValue(IParseNode parseNode) {
            // It does not look at "@type"; the choice of subtype is made in the AdvanceReservation
            // factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AdvanceReservationIndeterminate();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copying the base map keeps ruleNumber, tariffNumber and "@type" readable on this
            // subtype.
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
            // The base output, including the additional data, comes before IndeterminateInd.
            base.Serialize(writer);
            writer.WriteStringValue("IndeterminateInd", IndeterminateInd);
        }
    }
}
