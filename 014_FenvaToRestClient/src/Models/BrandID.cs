using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Brand identifier model. A payload whose "@type" is "Brand" is materialised as the derived
    // Brand type.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class BrandID : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The BrandRef property</summary>
        public string? BrandRef { get; set; }
#nullable restore
#nullable enable
        /// <summary>The id property</summary>
        public string? Id { get; set; }
#nullable restore
#nullable enable
        /// <summary>The Identifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BrandID"/> and sets the default values.
        /// </summary>
        public BrandID()
        {
            // AdditionalData is created empty so unmatched fields can be stored during parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BrandID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BrandID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is read before any fields, because the concrete type has to be
            // chosen before its deserializers run.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // The match on "Brand" is exact and case-sensitive. A missing "@type", a null value or
            // any other value falls back to a base BrandID, and the subtype's extra fields then
            // end up in AdditionalData.
            return mappingValue switch
            {
                "Brand" => new global::FenvaTo.RestClient.Models.Brand(),
                _ => new global::FenvaTo.RestClient.Models.BrandID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "BrandRef" and "Identifier" are capitalised, while "id" is lower case. These keys
            // must match the service's spelling exactly.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"BrandRef", n => { BrandRef = n.GetStringValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("BrandRef", BrandRef);
            writer.WriteStringValue("id", Id);
            // A nested Identifier is written as an object. When it is null, the writer decides
            // whether the key appears at all.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
