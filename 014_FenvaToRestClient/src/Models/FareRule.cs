#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FareRule : global::FenvaTo.RestClient.Models.FareRuleID, IParsable {
        /// <summary>The flight property</summary>
        public List<global::FenvaTo.RestClient.Models.FlightID> Flight { get; set; }
        /// <summary>The ruleNumber property</summary>
        [Obsolete("")]
        public string RuleNumber { get; set; }
        /// <summary>The tariffNumber property</summary>
        [Obsolete("")]
        public string TariffNumber { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FareRule"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.FareRule CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The "@type" child is read before any other field, so the right subtype exists before
            // its deserializers run.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // The match is exact and case-sensitive; a missing, null or unknown "@type" falls back
            // to a plain FareRule, and the subtype fields are then kept only if the base type
            // holds unknown keys.
            return mappingValue switch {
                "FareRuleStructured" => new global::FenvaTo.RestClient.Models.FareRuleStructured(),
                "FareRuleText" => new global::FenvaTo.RestClient.Models.FareRuleText(),
                _ => new global::FenvaTo.RestClient.Models.FareRule(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from the base table so that the FareRuleID fields are read as well; an entry
            // of the same name added here would win over the base one.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
{ "Flight", n => { Flight = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightID>(global::FenvaTo.RestClient.Models.FlightID.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ruleNumber", n => { RuleNumber = n.GetStringValue(); } },
                { "tariffNumber", n => { TariffNumber = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written first, and the two obsolete fields are still written so
            // that they survive a round trip.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightID>("Flight", Flight);
            writer.WriteStringValue("ruleNumber", RuleNumber);
            writer.WriteStringValue("tariffNumber", TariffNumber);
        }
    }
}
#pragma warning restore CS0618
