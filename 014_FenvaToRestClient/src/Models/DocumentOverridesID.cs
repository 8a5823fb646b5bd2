using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Base form of document overrides. It can carry just an id or a DocumentOverridesRef that
    /// points to a full object elsewhere. Unknown fields are kept in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentOverridesID : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described by the model.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>Gets or sets Ref of the referenced DocumentOverrides object.</summary>
        public string? DocumentOverridesRef { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets Unique identifier of the object.</summary>
        public string? Id { get; set; }
#nullable restore
#nullable enable
        /// <summary>
        /// Read and written under the JSON name "Identifier". It is null when the payload omits it.
        /// </summary>
        public Identifier? Identifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets The type of the object.</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DocumentOverridesID"/> and sets the default values.
        /// </summary>
        public DocumentOverridesID() {
            // AdditionalData starts as an empty dictionary so the parser can store unknown fields
            // without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentOverridesID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentOverridesID CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Only a "@type" value of exactly "DocumentOverrides" produces the derived class. A
            // missing, null or differently cased value falls back to this base type, and the
            // override fields are then dropped into AdditionalData.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch {
                "DocumentOverrides" => new global::FenvaTo.RestClient.Models.DocumentOverrides(),
                _ => new global::FenvaTo.RestClient.Models.DocumentOverridesID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The JSON key "id" is lower-case and "@type" keeps its at sign, while the property
            // names are Id and Type. The keys here and in Serialize must stay in step.
            return new Dictionary<string, Action<IParseNode>> {
                { "DocumentOverridesRef", n => { DocumentOverridesRef = n.GetStringValue(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Known fields are written first and AdditionalData last. If AdditionalData holds a
            // key that matches a known name, the output carries that key twice.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("DocumentOverridesRef", DocumentOverridesRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
