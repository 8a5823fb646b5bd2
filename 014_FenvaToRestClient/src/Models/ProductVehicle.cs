using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Vehicle product that adds a single VehicleDetail to the Product fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductVehicle : Product, IParsable 
    {
        /// <summary>Vehicle details</summary>
        public VehicleDetail Vehicle { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new ProductVehicle CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked; the result is always a plain ProductVehicle.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ProductVehicle();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Inherits every Product key and adds "Vehicle"; a key that Product already registered
            // would throw on the duplicate add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Vehicle", n => { Vehicle = n.GetObjectValue<VehicleDetail>(VehicleDetail.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written first, so Product's keys come before "Vehicle".
            base.Serialize(writer);
            writer.WriteObjectValue<VehicleDetail>("Vehicle", Vehicle);
        }
    }
}
