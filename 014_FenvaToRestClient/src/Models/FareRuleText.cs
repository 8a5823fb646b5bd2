using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Text form of FareRule. It is chosen when "@type" is "FareRuleText".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareRuleText : FareRule, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Fare Rule in text format</summary>
        public List<TextFareRule>? TextFareRule { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareRuleText"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FareRuleText CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This constructs the instance without reading "@type" again.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new FareRuleText();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied and "TextFareRule" is added, which must not repeat a key
            // already in the base.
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
            // The base output, including AdditionalData, comes before TextFareRule.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<TextFareRule>("TextFareRule", TextFareRule);
        }
    }
}
