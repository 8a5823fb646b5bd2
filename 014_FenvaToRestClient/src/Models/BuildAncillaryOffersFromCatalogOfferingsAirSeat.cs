using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Seat variant of the ancillary offer request. It adds only SeatAssignment and relies on the
    // base class for every other field.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class BuildAncillaryOffersFromCatalogOfferingsAirSeat : global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferings, IParsable 
    #pragma warning restore CS1591
    {
#nullable enable
        /// <summary>The SeatAssignment property</summary>
        public string? SeatAssignment { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildAncillaryOffersFromCatalogOfferingsAirSeat"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferingsAirSeat CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The "new" modifier hides the base factory. The base factory is the one that switches
            // on "@type", and this one always returns the seat type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferingsAirSeat();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied first and then extended. If SeatAssignment were also a base
            // key, the collection initializer would throw on the duplicate.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"SeatAssignment", n => { SeatAssignment = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields and AdditionalData are written before SeatAssignment. Leaving out
            // this call would drop every inherited field.
            base.Serialize(writer);
            writer.WriteStringValue("SeatAssignment", SeatAssignment);
        }
    }
}
