using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type CustomAuxiliarySegmentID.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CustomAuxiliarySegmentID : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The customAuxiliarySegmentRef property</summary>
        public string? CustomAuxiliarySegmentRef { get; set; }
        /// <summary>The id property</summary>
        public string? Id { get; set; }
        /// <summary>The Identifier property</summary>
        public Identifier? Identifier { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegmentID"/> and sets the default values.
        /// </summary>
        public CustomAuxiliarySegmentID() {
            // AdditionalData starts empty and non-null. The derived segment shares this
            // dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegmentID"/></returns>
        public static global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" child gives a null node, and a null node gives a null value. Both
            // fall through to the default branch.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact, case-sensitive string "CustomAuxiliarySegment" yields the subclass.
            // Every other value, including null, gives a plain CustomAuxiliarySegmentID.
            return mappingValue switch {
                "CustomAuxiliarySegment" => new global::FenvaTo.RestClient.Models.CustomAuxiliarySegment(),
                _ => new global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The subclass builds its map from this one, so renaming a key here changes how both
            // types parse.
            return new Dictionary<string, Action<IParseNode>> {
                {"customAuxiliarySegmentRef", n => { CustomAuxiliarySegmentRef = n.GetStringValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("customAuxiliarySegmentRef", CustomAuxiliarySegmentRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            // Type is not set to any default, so "@type" is written only when a caller or the
            // parser has set it.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
