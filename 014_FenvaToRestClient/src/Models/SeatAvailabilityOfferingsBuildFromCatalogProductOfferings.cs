using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Variant chosen when "@type" is "SeatAvailabilityOfferingsBuildFromCatalogProductOfferings".
    // It carries the catalog product offerings request.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SeatAvailabilityOfferingsBuildFromCatalogProductOfferings : global::FenvaTo.RestClient.Models.SeatAvailabilityOfferings, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Request structure containing catalog specific parameters and catalog product offering shopping responses to build seat availability offerings</summary>
        public global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest? BuildFromCatalogProductOfferingsRequest { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeatAvailabilityOfferingsBuildFromCatalogProductOfferings"/></returns>
        public new static global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromCatalogProductOfferings CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // Creates this exact class. The tag has already been resolved by
            // SeatAvailabilityOfferings.CreateFromDiscriminatorValue.
            return new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromCatalogProductOfferings();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from the base map so that "@type" is still read. The key is PascalCase,
            // unlike the camelCase keys in SeatAvailability.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"BuildFromCatalogProductOfferingsRequest", n => { BuildFromCatalogProductOfferingsRequest = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest>(global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // Base output comes first: the tag, then AdditionalData, then this request object.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest>("BuildFromCatalogProductOfferingsRequest", BuildFromCatalogProductOfferingsRequest);
        }
    }
}
#pragma warning restore CS1591
