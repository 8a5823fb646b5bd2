using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A set of sentences that provide additional details about the referenced service that would not normally be available from the standard descriptive fields in the
    /// product, such as the description or location.These rules are plain text sentences that are should be presented as is to the client as they are human readable.
    /// For example, the RuleRecord could contain the following text: “For every credit card purchased as on the day of the squash at the squash court, 2 complimentary
    /// half hour squash sessions shall be added to the account”
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RuleRecord : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// A unique reference name for the Rule Record.
        /// </summary>
        public string? RuleRecordName { get; set; }
        /// <summary>
        /// Rule Text is a string of text with line breaks to create sentences.
        /// </summary>
        public List<RuleText>? RuleText { get; set; }
        /// <summary>
        /// States the position order in this sequence of rules.
        /// </summary>
        public int? Sequence { get; set; }
        /// <summary>
        /// The XML element name.
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RuleRecord"/> and sets the default values.
        /// </summary>
        public RuleRecord() {
            // The dictionary is created up front so unknown fields read from JSON are kept and
            // written back by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RuleRecord"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RuleRecord CreateFromDiscriminatorValue(IParseNode parseNode) {
            // RuleRecord has no subtypes, so the discriminator is not read and a plain RuleRecord
            // is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RuleRecord();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The rule texts are kept in the order the reader returns them and are not sorted by
            // their "sequence" values; any ordering is left to the caller.
            return new Dictionary<string, Action<IParseNode>> {
                {"RuleRecordName", n => { RuleRecordName = n.GetStringValue(); } },
                {"RuleText", n => { RuleText = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RuleText>(global::FenvaTo.RestClient.Models.RuleText.CreateFromDiscriminatorValue)?.AsList(); } },
                {"sequence", n => { Sequence = n.GetIntValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("RuleRecordName", RuleRecordName);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RuleText>("RuleText", RuleText);
            // A null sequence is handed to the writer as is and is not turned into zero.
            writer.WriteIntValue("sequence", Sequence);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
