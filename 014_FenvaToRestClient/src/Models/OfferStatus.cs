#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferStatus : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OfferStatus"/> and sets the default values.
        /// </summary>
        public OfferStatus() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferStatus"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.OfferStatus CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" or one not listed falls to the default branch and gives a plain
            // OfferStatus; the match is exact and case-sensitive.
            return parseNode.GetChildNode("@type")?.GetStringValue() switch {
                "OfferStatusAir" => new global::FenvaTo.RestClient.Models.OfferStatusAir(),
                "OfferStatusAncillary" => new global::FenvaTo.RestClient.Models.OfferStatusAncillary(),
                "OfferStatusHospitality" => new global::FenvaTo.RestClient.Models.OfferStatusHospitality(),
                "OfferStatusVehicle" => new global::FenvaTo.RestClient.Models.OfferStatusVehicle(),
                _ => new global::FenvaTo.RestClient.Models.OfferStatus(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Subtypes copy this map and add to it, so "@type" is read for every kind of status.
            return new Dictionary<string, Action<IParseNode>> {
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Type is written back as it was read; a subtype does not set it for itself, so a
            // newly built object carries no "@type" unless one is assigned.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618, CS1591
