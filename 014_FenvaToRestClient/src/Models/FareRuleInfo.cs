using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Base model for fare rule information. A "@type" value of "FareRuleInfoText" builds the text
    // subclass, and any other value or a missing tag builds this class.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareRuleInfo : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Collection of air segment(Flight) references</summary>
        public List<string>? FlightsRefs { get; set; }
        /// <summary>Applicable rule number</summary>
        public string? RuleNumber { get; set; }
        /// <summary>Applicable tariff number</summary>
        public string? TariffNumber { get; set; }
        /// <summary>Type of object returned in the response</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="FareRuleInfo"/> and sets the default values.
        /// </summary>
        public FareRuleInfo()
        {
            // This must be non-null because Serialize always passes it to WriteAdditionalData.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareRuleInfo"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FareRuleInfo CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws ArgumentNullException before the discriminator is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact string "FareRuleInfoText" selects the subclass, and everything else,
            // including null, keeps the base type.
            return mappingValue switch
            {
                "FareRuleInfoText" => new FareRuleInfoText(),
                _ => new FareRuleInfo(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Subclasses copy this map and add their own keys, so a key renamed here changes
            // parsing for FareRuleInfoText as well.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"flightsRefs", n => { FlightsRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"ruleNumber", n => { RuleNumber = n.GetStringValue(); } },
                {"tariffNumber", n => { TariffNumber = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Subclass overrides call this first, so the base fields come out ahead of subclass
            // fields and AdditionalData is written before the subclass data.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("flightsRefs", FlightsRefs);
            writer.WriteStringValue("ruleNumber", RuleNumber);
            writer.WriteStringValue("tariffNumber", TariffNumber);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
