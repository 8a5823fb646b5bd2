using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PricingModifiersAirDetail : PricingModifiersAir, IParsable
    {
        /// <summary>
        /// The only field this subtype adds to PricingModifiersAir.
        /// </summary>
        public Brand? Brand { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new PricingModifiersAirDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Rejects a null node. The "@type" value is not rechecked here.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PricingModifiersAirDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base map and then adds "Brand". The collection initializer calls Add, so
            // if the base map ever gained a "Brand" key this would throw ArgumentException.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Brand", n => { Brand = n.GetObjectValue<global::FenvaTo.RestClient.Models.Brand>(global::FenvaTo.RestClient.Models.Brand.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // Checked here as well, before delegating to the base method.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields, including "@type" and AdditionalData, are written before Brand. Brand
            // therefore comes after the additional data in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<Brand>("Brand", Brand);
        }
    }
}
