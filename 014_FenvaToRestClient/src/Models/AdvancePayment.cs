using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Advance Payment complex type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdvancePayment : IAdditionalDataHolder, IParsable {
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
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AdvancePayment"/> and sets the default values.
        /// </summary>
        #pragma warning disable CS1591
        public AdvancePayment()
        #pragma warning restore CS1591
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AdvancePayment"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AdvancePayment CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node throws before the type marker is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The "@type" child picks the subtype. When it is missing, null or an unlisted value,
            // the switch falls through to a plain AdvancePayment, so the subtype fields are
            // dropped rather than raising an error.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch {
                "AdvancePaymentIndeterminate" => new global::FenvaTo.RestClient.Models.AdvancePaymentIndeterminate(),
                "AdvancePaymentRequired" => new global::FenvaTo.RestClient.Models.AdvancePaymentRequired(),
                _ => new global::FenvaTo.RestClient.Models.AdvancePayment(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "@type" is also stored in Type, so a parsed object keeps its marker and writes it
            // back out on Serialize.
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
            // Type is written as set. If it does not match the runtime subtype, a reader on the
            // other side could build the wrong class.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
