using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Text form of FareRuleInfo. It is created through FareRuleInfo's discriminator when "@type"
    // is "FareRuleInfoText".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareRuleInfoText : FareRuleInfo, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Fare Rule in text format. Note: Only return one &lt;TextFareRule&gt; per FareRuleInfo</summary>
        public List<TextFareRule>? TextFareRule { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareRuleInfoText"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FareRuleInfoText CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This factory does not look at "@type" again, because selecting the type was already
            // done by the base factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new FareRuleInfoText();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base deserializers are copied first and "TextFareRule" is added to them, so
            // adding a key that already exists in the base map would throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"TextFareRule", n => { TextFareRule = n.GetCollectionOfObjectValues<TextFareRule>(global::FenvaTo.RestClient.Models.TextFareRule.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes its fields and AdditionalData, and TextFareRule follows after them.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<TextFareRule>("TextFareRule", TextFareRule);
        }
    }
}
