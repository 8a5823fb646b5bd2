#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Base of product option groups. Its factory returns ProductOptions only for an exact
    /// "ProductOptions" value and falls back to this class for anything else.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductOptionsID : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Unique local identifier of the productOptions. This identifier is local to the Air Reservation and is provided in the response and may also be provided in the request.</summary>
        public string? Id { get; set; }
        /// <summary>Gets or sets the Identifier (Prefix-Number) of the productOptions.</summary>
        public Identifier? Identifier { get; set; }
        /// <summary>Reference to a Product element information.</summary>
        public string? ProductOptionsRef { get; set; }
        /// <summary>Reference to JsonAir schema which has the definition of product</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new productOptionsID and sets the default values.
        /// </summary>
        public ProductOptionsID()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ProductOptionsID"/></returns>
        public static ProductOptionsID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" child gives null, which also goes to the default branch. Only a
            // null node throws.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "ProductOptions" => new global::FenvaTo.RestClient.Models.ProductOptions(),
                _ => new global::FenvaTo.RestClient.Models.ProductOptionsID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"ProductOptionsRef", n => { ProductOptionsRef = n.GetStringValue(); } },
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
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("ProductOptionsRef", ProductOptionsRef);
            writer.WriteStringValue("@type", Type);
            // Additional data is written after "@type", so a stored key of "@type" would put a
            // second discriminator in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
