using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// To specify specific information group reference.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class GroupID : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A place to store additional untyped JSON content.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Reference to a group passed on the request defining the group ID.
        /// </summary>
        #nullable enable
        public string? GroupRef { get; set; }
        #nullable restore
        /// <summary>
        /// The Id property
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// The Identifier property
        /// </summary>
        public Identifier Identifier { get; set; }
        /// <summary>
        /// The type property
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.GroupID"/> and sets the default values.
        /// </summary>
        public GroupID()
        {
            // Unknown JSON fields are kept here; Group inherits this dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.GroupID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.GroupID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Only the exact string "Group" selects the subclass. A missing, null or differently
            // cased "@type" falls back to a plain GroupID.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "Group" => new global::FenvaTo.RestClient.Models.Group(),
                _ => new global::FenvaTo.RestClient.Models.GroupID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only base fields are listed here; Group adds its own fields on top of this
            // dictionary, so the keys must not overlap.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "GroupRef", n => { GroupRef = n.GetStringValue(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("GroupRef", GroupRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            // Type is written back under "@type", the same key the factory reads, so the subtype
            // survives a round trip only if Type is still "Group".
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written here, before any subclass fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
