using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogOfferingsAirChangeRequestReservation : global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequest, IParsable 
    {
        /// <summary>Reservation container to include or  exclude info.   This container is useful for clients who don&apos;t want access to the reservations  full reservation model response.</summary>
        public global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench? BuildFromReservationWorkbench { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequestReservation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read here, because this type has no further subtypes to choose
            // between.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequestReservation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from a copy of the base deserializers so that every inherited key still
            // applies; the added key must not clash with a base key, or the collection initializer
            // will throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"BuildFromReservationWorkbench", n => { BuildFromReservationWorkbench = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench>(global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields and AdditionalData are written first, so the reservation container
            // follows the extra data in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench>("BuildFromReservationWorkbench", BuildFromReservationWorkbench);
        }
    }
}
