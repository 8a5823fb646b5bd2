using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A single line of text to create sentences associated with rules. A RuleText could be something as simple as “The wine list is available in the restaurant.” Or
    /// “Members also receive a free towel” or a set of sentences such as “per person you will be charged 50% of the published rate”, “In the event of cancellation, you
    /// will incur a fee of $100.00”, “Cancel by 12pm 24 hours prior to your arrival to avoid a penalty. A penalty will be added otherwise.”
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RuleText : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// States the position order in this sequence of rules.
        /// </summary>
        public int? Sequence { get; set; }
        /// <summary>
        /// A single line of text to create a sentence associated with a rule.
        /// </summary>
        public string? StringText { get; set; }
        /// <summary>
        /// The XML element name.
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RuleText"/> and sets the default values.
        /// </summary>
        public RuleText() {
            // Only AdditionalData is set here; Type stays null until "@type" is read or assigned.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RuleText"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RuleText CreateFromDiscriminatorValue(IParseNode parseNode) {
            // RuleText has no subtypes, so every input, whatever its "@type", yields a plain
            // RuleText.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RuleText();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "StringText" starts with a capital while "sequence" does not; the keys must match
            // the JSON names exactly or the values go to AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"sequence", n => { Sequence = n.GetIntValue(); } },
                {"StringText", n => { StringText = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Fields are written with AdditionalData last, so fields kept from reading follow the
            // known ones on the way back out.
            writer.WriteIntValue("sequence", Sequence);
            writer.WriteStringValue("StringText", StringText);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
