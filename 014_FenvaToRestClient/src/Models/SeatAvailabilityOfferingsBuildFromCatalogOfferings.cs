using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Variant chosen when "@type" is "SeatAvailabilityOfferingsBuildFromCatalogOfferings". It
    // carries the catalog offerings request.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SeatAvailabilityOfferingsBuildFromCatalogOfferings : global::FenvaTo.RestClient.Models.SeatAvailabilityOfferings, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Request structure containing catalog specific parameters and catalog offering shopping responses to build seat availability offerings</summary>
        public global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest? BuildFromCatalogOfferingsRequest { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeatAvailabilityOfferingsBuildFromCatalogOfferings"/></returns>
        public new static global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromCatalogOfferings CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // The subtype has already been chosen by the base factory, so the tag is not checked
            // again here.
            return new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromCatalogOfferings();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base deserializers ("@type") and adds this field, so both the tag and the
            // request are read. Dropping the base copy would lose Type.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"BuildFromCatalogOfferingsRequest", n => { BuildFromCatalogOfferingsRequest = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest>(global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // The base writes "@type" and AdditionalData first, so the request object comes after
            // the extra data in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest>("BuildFromCatalogOfferingsRequest", BuildFromCatalogOfferingsRequest);
        }
    }
}
#pragma warning restore CS1591
