using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Extra or add-on product; ProductAncillaryVehicle derives from it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductAncillary : Product, IParsable {
        /// <summary>The Ancillary property</summary>
        public Ancillary Ancillary { get; set; }
        /// <summary>The bundledInd property</summary>
        public bool? BundledInd { get; set; }
        /// <summary>The selectedByDefaultInd property</summary>
        public bool? SelectedByDefaultInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ProductAncillary"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ProductAncillary CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Reads "@type" again so a vehicle ancillary is created even when this factory is
            // called directly instead of Product's.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only "ProductAncillaryVehicle" maps to a subclass; any other value, including other
            // Product kinds, gives a plain ProductAncillary.
            return mappingValue switch {
                "ProductAncillaryVehicle" => new global::FenvaTo.RestClient.Models.ProductAncillaryVehicle(),
                _ => new global::FenvaTo.RestClient.Models.ProductAncillary(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Built on the Product deserializers, so quantity and base identifiers are read too.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Ancillary", n => { Ancillary = n.GetObjectValue<global::FenvaTo.RestClient.Models.Ancillary>(global::FenvaTo.RestClient.Models.Ancillary.CreateFromDiscriminatorValue); } },
                {"bundledInd", n => { BundledInd = n.GetBoolValue(); } },
                {"selectedByDefaultInd", n => { SelectedByDefaultInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields first, so every product kind writes its shared properties the same way
            // before its own.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Ancillary>("Ancillary", Ancillary);
            writer.WriteBoolValue("bundledInd", BundledInd);
            writer.WriteBoolValue("selectedByDefaultInd", SelectedByDefaultInd);
        }
    }
}
