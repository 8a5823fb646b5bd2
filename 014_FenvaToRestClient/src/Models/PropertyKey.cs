using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PropertyKey : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>5-letter supplier ID, such as for Marriott: MARRI</summary>
        public string ChainCode { get; set; }
        /// <summary>For Sabre: 8-character chain code + 6-digit hotel property ID. For others, can be blank.</summary>
        public string PropertyCode { get; set; }
        /// <summary>The OData Type</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PropertyKey"/> and sets the default values.
        /// </summary>
        public PropertyKey()
        {
            AdditionalData = new Dictionary<string, object>();
            // Defaults the tag so that a newly built key writes "@type":"PropertyKey" even when
            // the caller never sets it.
            Type = "PropertyKey";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PropertyKey CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always returns a PropertyKey, whatever "@type" the node holds.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PropertyKey();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "chainCode", n => { ChainCode = n.GetStringValue(); } },
                { "propertyCode", n => { PropertyCode = n.GetStringValue(); } },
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
            writer.WriteStringValue("chainCode", ChainCode);
            writer.WriteStringValue("propertyCode", PropertyCode);
            // Writes the current tag value, which is the constructor's default unless something
            // replaced it.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
