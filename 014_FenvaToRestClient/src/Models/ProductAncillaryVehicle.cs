using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class ProductAncillaryVehicle : global::FenvaTo.RestClient.Models.ProductAncillary, IParsable 
    {
        /// <summary>Gets or sets the EquipmentTypeCode property value. The EquipmentTypeCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? EquipmentTypeCode { get; set; }
        /// <summary>Gets or sets the freeQuantityIncludedInPrice property value. The freeQuantityIncludedInPrice property</summary>
        public int? FreeQuantityIncludedInPrice { get; set; }
        /// <summary>Gets or sets the maxBookableQuantity property value. The maxBookableQuantity property</summary>
        public int? MaxBookableQuantity { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ProductAncillaryVehicle"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ProductAncillaryVehicle CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The incoming type marker is never read here, so this factory always yields this
            // class. Any subtype choice has to happen in a factory further up.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ProductAncillaryVehicle();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base table is copied first and this class's keys are added to it. Adding a key
            // the base already maps throws ArgumentException when the dictionary is built, so
            // field names must not clash with ProductAncillary's. Keys match JSON names exactly as
            // written, mixed case included ("EquipmentTypeCode" versus
            // "freeQuantityIncludedInPrice").
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "EquipmentTypeCode", n => { EquipmentTypeCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
                { "freeQuantityIncludedInPrice", n => { FreeQuantityIncludedInPrice = n.GetIntValue(); } },
                { "maxBookableQuantity", n => { MaxBookableQuantity = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Inherited fields are written before this class's own, so the base members come first
            // in the output object.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("EquipmentTypeCode", EquipmentTypeCode);
            writer.WriteIntValue("freeQuantityIncludedInPrice", FreeQuantityIncludedInPrice);
            writer.WriteIntValue("maxBookableQuantity", MaxBookableQuantity);
        }
    }
}
