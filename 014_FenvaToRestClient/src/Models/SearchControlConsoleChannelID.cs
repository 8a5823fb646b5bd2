using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Model for the channel ID sent with a search, holding a channel type and its value. Both are
    /// strings and may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SearchControlConsoleChannelID : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The type of the sending channel</summary>
        public string SccType { get; set; }
        /// <summary>The value that is sent as a channel ID</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.SearchControlConsoleChannelID"/> and sets the default values.
        /// </summary>
        public SearchControlConsoleChannelID() {
            // This empty dictionary collects unknown JSON keys so they are kept through a read and
            // write round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SearchControlConsoleChannelID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.SearchControlConsoleChannelID CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No subtype is chosen here. The node is only checked for null before a new instance
            // is returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.SearchControlConsoleChannelID();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The JSON names are camelCase ("sccType", "value"). Any other casing is not mapped
            // here and falls into AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"sccType", n => { SccType = n.GetStringValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // A null writer throws ArgumentNullException before any field is emitted.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("sccType", SccType);
            writer.WriteStringValue("value", Value);
            // The extra keys are written after the mapped fields, in the order the dictionary
            // yields them.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
