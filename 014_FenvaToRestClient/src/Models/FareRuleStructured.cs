using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Structured form of FareRule. It is reached through FareRuleID's factory when "@type" is
    // "FareRuleStructured".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareRuleStructured : FareRule, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Fare Rule in structured format</summary>
        public List<StructuredFareRules>? StructuredFareRules { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareRuleStructured"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FareRuleStructured CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator was already resolved by the caller, so this only constructs the
            // instance.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new FareRuleStructured();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The inherited key map is extended with "StructuredFareRules", and a duplicate key
            // would throw when the dictionary is built.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"StructuredFareRules", n => { StructuredFareRules = n.GetCollectionOfObjectValues<StructuredFareRules>(global::FenvaTo.RestClient.Models.StructuredFareRules.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields and AdditionalData are written before the structured rules.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<StructuredFareRules>("StructuredFareRules", StructuredFareRules);
        }
    }
}
