using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Bookable product with a quantity, extending ProductID and acting as the base for the
    /// specific product kinds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Product : ProductID, IParsable {
        /// <summary>The Quantity property</summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Product"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.Product CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Reads "@type" first so the parser fills the matching subclass and its extra fields.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Matching is on exact strings; an unknown or missing "@type" yields a plain Product,
            // and subclass fields then end up in AdditionalData.
            return mappingValue switch {
                "ProductAir" => new global::FenvaTo.RestClient.Models.ProductAir(),
                "ProductAncillary" => new global::FenvaTo.RestClient.Models.ProductAncillary(),
                "ProductAncillaryVehicle" => new global::FenvaTo.RestClient.Models.ProductAncillaryVehicle(),
                "ProductHospitality" => new global::FenvaTo.RestClient.Models.ProductHospitality(),
                "ProductSeatAvailability" => new global::FenvaTo.RestClient.Models.ProductSeatAvailability(),
                "ProductVehicle" => new global::FenvaTo.RestClient.Models.ProductVehicle(),
                _ => new global::FenvaTo.RestClient.Models.Product(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Adds "Quantity" to the inherited ProductID deserializers; a duplicate key would
            // throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Quantity", n => { Quantity = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            // Written after the ProductID fields; a null quantity is passed to the writer
            // unchanged.
            writer.WriteIntValue("Quantity", Quantity);
        }
    }
}
