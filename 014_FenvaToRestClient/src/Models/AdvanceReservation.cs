using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Advance Reservation complex type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdvanceReservation : IAdditionalDataHolder, IParsable {
#pragma warning restore CS1591
        /// <summary>
        /// The extra properties dictionary.
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The ruleNumber property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? RuleNumber { get; set; }
        /// <summary>
        /// The tariffNumber property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? TariffNumber { get; set; }
        /// <summary>
        /// The type property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AdvanceReservation"/> and sets the default values.
        /// </summary>
        #pragma warning disable CS1591
        public AdvanceReservation()
        #pragma warning restore CS1591
        {
            // The dictionary starts empty so that keys with no mapping are kept rather than lost.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AdvanceReservation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AdvanceReservation CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node throws before the marker is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing or unknown "@type" falls through to the base AdvanceReservation, which
            // drops the fields that belong only to the subtypes.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch {
                "AdvanceReservationIndeterminate" => new global::FenvaTo.RestClient.Models.AdvanceReservationIndeterminate(),
                "AdvanceReservationRequired" => new global::FenvaTo.RestClient.Models.AdvanceReservationRequired(),
                _ => new global::FenvaTo.RestClient.Models.AdvanceReservation(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Storing "@type" in Type lets the marker travel back out through Serialize.
            return new Dictionary<string, Action<IParseNode>> {
                { "ruleNumber", n => { RuleNumber = n.GetStringValue(); } },
                { "tariffNumber", n => { TariffNumber = n.GetStringValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("ruleNumber", RuleNumber);
            writer.WriteStringValue("tariffNumber", TariffNumber);
            // Type is written as set. A value that does not match the runtime class can make the
            // receiver pick another subtype.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
