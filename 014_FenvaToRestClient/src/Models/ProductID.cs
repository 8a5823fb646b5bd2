#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductID : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Unique local identifier of the Product. This identifier is local to the Air Reservation and is provided in the response and may also be provided in the request.</summary>
        public string? Id { get; set; }
        /// <summary>Gets or sets the Identifier (Prefix-Number) of the source Product.</summary>
        public Identifier? Identifier { get; set; }
        /// <summary>Reference to a Product element information.</summary>
        public string? ProductRef { get; set; }
        /// <summary>Reference to JsonAir schema which has the definition of product</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new productID and sets the default values.
        /// </summary>
        public ProductID()
        {
            // Starts with an empty map so keys the schema does not describe can be stored while
            // reading and written back out without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ProductID"/></returns>
        public static ProductID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The discriminator is read before any field is parsed, so "@type" sets only the
            // instance type. The field map later also copies it into Type.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Matching is exact and case-sensitive. A missing, null or unknown "@type" falls back
            // to a plain ProductID, so unknown subtypes lose their extra fields to AdditionalData
            // instead of failing.
            return mappingValue switch
            {
                "Product" => new global::FenvaTo.RestClient.Models.Product(),
                "ProductAir" => new global::FenvaTo.RestClient.Models.ProductAir(),
                "ProductAncillary" => new global::FenvaTo.RestClient.Models.ProductAncillary(),
                "ProductAncillaryVehicle" => new global::FenvaTo.RestClient.Models.ProductAncillaryVehicle(),
                "ProductHospitality" => new global::FenvaTo.RestClient.Models.ProductHospitality(),
                "ProductSeatAvailability" => new global::FenvaTo.RestClient.Models.ProductSeatAvailability(),
                "ProductVehicle" => new global::FenvaTo.RestClient.Models.ProductVehicle(),
                _ => new global::FenvaTo.RestClient.Models.ProductID(),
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
                {"productRef", n => { ProductRef = n.GetStringValue(); } },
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
            writer.WriteStringValue("productRef", ProductRef);
            writer.WriteStringValue("@type", Type);
            // Additional data is written last. A stored key that matches a known field, such as
            // "id", would be written a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
