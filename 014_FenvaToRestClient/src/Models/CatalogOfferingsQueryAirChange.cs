using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Top-level query for flight-change offers. Its request property is declared as the
    /// reservation subclass, so that type is what gets read and written.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogOfferingsQueryAirChange : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Request objects specific to booking air flights and multi-services shopping responses.</summary>
        public global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequestReservation? CatalogOfferingsAirChangeRequest { get; set; }
        /// <summary>type</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogOfferingsQueryAirChange"/> and sets the default values.
        /// </summary>
        public CatalogOfferingsQueryAirChange() 
        {
            // Empty, never null, so unknown keys can be stored while reading.
            this.AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogOfferingsQueryAirChange CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // No subtypes, so the node is not inspected.
            return new global::FenvaTo.RestClient.Models.CatalogOfferingsQueryAirChange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The nested request is always built through the reservation factory, which ignores
            // "@type", so the reservation container is always available even when the JSON names
            // the base type.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CatalogOfferingsAirChangeRequest", n => { CatalogOfferingsAirChangeRequest = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequestReservation>(global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequestReservation.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Only the reservation variant can be assigned to this property, so the written
            // request may include "BuildFromReservationWorkbench".
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeRequestReservation>("CatalogOfferingsAirChangeRequest", CatalogOfferingsAirChangeRequest);
            // The query's own "@type" is separate from the nested request's "@type".
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
