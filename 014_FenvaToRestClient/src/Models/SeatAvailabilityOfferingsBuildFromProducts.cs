using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Variant chosen when "@type" is "SeatAvailabilityOfferingsBuildFromProducts". It carries air
    // product criteria instead of an earlier shopping result.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SeatAvailabilityOfferingsBuildFromProducts : global::FenvaTo.RestClient.Models.SeatAvailabilityOfferings, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Product criteria of the air shopping</summary>
        public global::FenvaTo.RestClient.Models.ProductCriteriaAir? ProductCriteriaAir { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeatAvailabilityOfferingsBuildFromProducts"/></returns>
        public new static global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromProducts CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // Always creates this class, with no further tag check.
            return new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromProducts();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Extends the base map so the tag is still captured. The JSON key is
            // "ProductCriteriaAir".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"ProductCriteriaAir", n => { ProductCriteriaAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.ProductCriteriaAir>(global::FenvaTo.RestClient.Models.ProductCriteriaAir.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // The base writes "@type" and AdditionalData, and then the criteria object follows.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ProductCriteriaAir>("ProductCriteriaAir", ProductCriteriaAir);
        }
    }
}
#pragma warning restore CS1591
