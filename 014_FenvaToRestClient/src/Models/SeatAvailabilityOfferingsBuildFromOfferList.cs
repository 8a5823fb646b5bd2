using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Variant chosen when "@type" is "SeatAvailabilityOfferingsBuildFromOfferList". It wraps an
    // ordered list of offer identifiers.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SeatAvailabilityOfferingsBuildFromOfferList : global::FenvaTo.RestClient.Models.SeatAvailabilityOfferings, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Build from offer list containing ordered offer identifiers.</summary>
        public global::FenvaTo.RestClient.Models.BuildFromOfferList? BuildFromOfferList { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeatAvailabilityOfferingsBuildFromOfferList"/></returns>
        public new static global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromOfferList CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // Always creates this class. The subtype is picked only by the base factory.
            return new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromOfferList();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Merges the base "@type" handler with this field. Both keys must stay distinct,
            // because the collection initializer throws on a duplicate key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"BuildFromOfferList", n => { BuildFromOfferList = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromOfferList>(global::FenvaTo.RestClient.Models.BuildFromOfferList.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // Writes the base tag and extra data before the nested offer list.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromOfferList>("BuildFromOfferList", BuildFromOfferList);
        }
    }
}
#pragma warning restore CS1591
