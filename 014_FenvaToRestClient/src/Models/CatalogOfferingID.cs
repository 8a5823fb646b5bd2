using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>A class that contains the ids of a catalog offering</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CatalogOfferingID : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>A unique identifier (URI) that points to a CatalogOffering</summary>
        public string CatalogOfferingRef { get; set; }
        /// <summary>Content source for Catalog offering, if not provided, would default to global</summary>
        public ContentSourceEnum? ContentSource { get; set; }
        /// <summary>Unique identifier for the object</summary>
        public string Id { get; set; }
        /// <summary>The Identifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier Identifier { get; set; }
        /// <summary>The discriminator value for the object.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogOfferingID"/> and sets the default values.
        /// </summary>
        public CatalogOfferingID()
        {
            // The constructor creates AdditionalData, which every subclass inherits. Replacing it
            // with null would break the WriteAdditionalData call in Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogOfferingID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogOfferingID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null parse node throws before any child node is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The same @type key is read that Serialize writes back from Type. A message that
            // round-trips therefore keeps its concrete subclass.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // This factory maps @type to the most derived of the known types. For example,
            // "CatalogOffering" builds a CatalogOffering and "CatalogOfferingModify" builds a
            // CatalogOfferingModify. A missing or unknown value builds the plain ID class.
            return mappingValue switch
            {
                "CatalogOffering" => new global::FenvaTo.RestClient.Models.CatalogOffering(),
                "CatalogOfferingModify" => new global::FenvaTo.RestClient.Models.CatalogOfferingModify(),
                _ => new global::FenvaTo.RestClient.Models.CatalogOfferingID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Key casing is mixed on purpose to match the wire names: "id" is lowercase while
            // "CatalogOfferingRef", "ContentSource" and "Identifier" are capitalised. Subclasses
            // copy this map and add their own keys to it.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "CatalogOfferingRef", n => { CatalogOfferingRef = n.GetStringValue(); } },
                { "ContentSource", n => { ContentSource = n.GetEnumValue<global::FenvaTo.RestClient.Models.ContentSourceEnum>(); } },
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
            // Serialize is virtual, and the subclasses call it first. AdditionalData is written
            // only here, which is why it comes before any subclass field.
            writer.WriteStringValue("CatalogOfferingRef", CatalogOfferingRef);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ContentSourceEnum>("ContentSource", ContentSource);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
