using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Variant chosen when "@type" is "SeatAvailabilityOfferingsBuildFromReservationWorkbench". It
    // refers to an existing reservation workbench.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SeatAvailabilityOfferingsBuildFromReservationWorkbench : global::FenvaTo.RestClient.Models.SeatAvailabilityOfferings, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Build from air reservation workbench containing workbench and workbench offering identifiers.</summary>
        public global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench? BuildFromReservationWorkbench { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeatAvailabilityOfferingsBuildFromReservationWorkbench"/></returns>
        public new static global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromReservationWorkbench CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // Always creates this class. Subtype selection lives only in the base factory.
            return new global::FenvaTo.RestClient.Models.SeatAvailabilityOfferingsBuildFromReservationWorkbench();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Adds the workbench field to a copy of the base map, so "@type" keeps being read into
            // Type.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"BuildFromReservationWorkbench", n => { BuildFromReservationWorkbench = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench>(global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // Base fields go first, so the tag and extra data come before the workbench object.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench>("BuildFromReservationWorkbench", BuildFromReservationWorkbench);
        }
    }
}
#pragma warning restore CS1591
