using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>A class that contains the ids of a catalog offering</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CatalogOfferingIdentifier : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>A unique identifier (URI) that points to a CatalogOffering</summary>
        public string CatalogOfferingRef { get; set; }
        /// <summary>Unique identifier for the object</summary>
        public string Id { get; set; }
        /// <summary>The Identifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier Identifier { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogOfferingIdentifier"/> and sets the default values.
        /// </summary>
        public CatalogOfferingIdentifier()
        {
            // AdditionalData starts empty so that unmatched JSON fields are kept and written back
            // out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogOfferingIdentifier"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogOfferingIdentifier CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This type has no discriminator mapping. Unlike CatalogOfferingID, it never reads
            // @type and always returns this exact class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CatalogOfferingIdentifier();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // There is no "@type" key here, so a discriminator in the JSON is kept in
            // AdditionalData rather than in a property.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "CatalogOfferingRef", n => { CatalogOfferingRef = n.GetStringValue(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Only the reference, the id and the Identifier are written, followed by any preserved
            // unknown fields.
            writer.WriteStringValue("CatalogOfferingRef", CatalogOfferingRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
