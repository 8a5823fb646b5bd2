using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Base of the build-from request variants. The JSON "@type" tag decides which subclass is
    // created when reading.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SeatAvailabilityOfferings : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Primitive value for this type</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.SeatAvailabilityOfferings"/> and sets the default values.
        /// </summary>
        public SeatAvailabilityOfferings() {
            // Unlike SeriesCode, this constructor does not preset Type. A new instance therefore
            // writes no meaningful "@type" unless a caller sets it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeatAvailabilityOfferings"/></returns>
        public static global::FenvaTo.RestClient.Models.SeatAvailabilityOfferings CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // Reads the tag before any fields are parsed so that the right subclass exists to
            // receive them. If the tag is missing or not a string, mappingValue is null.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Tag strings must match the subclass names exactly. An unknown or null tag falls back
            // to the base class, and any subtype-specific field then ends up in AdditionalData.
            return mappingValue switch {
                "SeatAvailabilityOfferingsBuildFromCatalogOfferings" => new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromCatalogOfferings(),
                "SeatAvailabilityOfferingsBuildFromCatalogProductOfferings" => new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromCatalogProductOfferings(),
                "SeatAvailabilityOfferingsBuildFromOfferList" => new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromOfferList(),
                "SeatAvailabilityOfferingsBuildFromProducts" => new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromProducts(),
                "SeatAvailabilityOfferingsBuildFromReservationWorkbench" => new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromReservationWorkbench(),
                _ => new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferings(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // The tag is written from Type and is not derived from the runtime class. A subclass
            // instance with Type unset will not round-trip to the same subclass.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
