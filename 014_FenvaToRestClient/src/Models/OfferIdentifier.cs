using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // OfferIdentifier is a standalone reference to an offer by id, identifier and offer reference.
    // It is not part of the OfferID hierarchy and has no "@type" field.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferIdentifier : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// String that uniquely identifies the Offer in the Offer service. This Id will be used for Add/Modify the Offer into the reservation.
        /// </summary>
        public string? Id { get; set; }
        /// <summary>The Identifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>
        /// This is used if you are sending in Offers into the AirPrice for Issuance, VerifyOffer for creating an Offer.
        /// </summary>
        public string? OfferRef { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.OfferIdentifier"/> and sets the default values.
        /// </summary>
        public OfferIdentifier()
        {
            // AdditionalData starts empty so any field outside id, Identifier and offerRef is kept
            // and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferIdentifier"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public static global::FenvaTo.RestClient.Models.OfferIdentifier CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // OfferIdentifier has no subtypes, so only the null check is needed before the
            // instance is created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferIdentifier();
        }
        #nullable restore
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // These keys, "id", "Identifier" and "offerRef", match the OfferID keys for the same
            // properties, so both types read these fields with the same spelling.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"offerRef", n => { OfferRef = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information to the current model
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("offerRef", OfferRef);
            // Unmapped fields are written after the mapped ones so a round trip keeps them.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
