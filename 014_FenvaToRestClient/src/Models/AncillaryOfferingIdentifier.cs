using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Same fields as AncillaryOfferingID but with no "@type" field; a marker in the JSON goes to
    // AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AncillaryOfferingIdentifier : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The AncillaryOfferingRef property</summary>
        public string AncillaryOfferingRef { get; set; }
        /// <summary>The CatalogOfferingRef property</summary>
        public string CatalogOfferingRef { get; set; }
        /// <summary>The id property</summary>
        public string Id { get; set; }
        /// <summary>The Identifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AncillaryOfferingIdentifier"/> and sets the default values.
        /// </summary>
        public AncillaryOfferingIdentifier()
        {
            // Starts empty so unmapped keys, including any "@type", have a place to go.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AncillaryOfferingIdentifier"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AncillaryOfferingIdentifier CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this class, since it has no subtypes.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AncillaryOfferingIdentifier();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Key casing follows the JSON: "id" is lower case, the Ref and Identifier keys are
            // capitalised.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "AncillaryOfferingRef", n => { AncillaryOfferingRef = n.GetStringValue(); } },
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
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("AncillaryOfferingRef", AncillaryOfferingRef);
            writer.WriteStringValue("CatalogOfferingRef", CatalogOfferingRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            // Additional data, including a captured "@type", is written after the declared fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
