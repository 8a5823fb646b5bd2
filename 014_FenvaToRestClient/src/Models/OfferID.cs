using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    // OfferID is the root of the offer hierarchy, covering the source, id, identifier, offer
    // reference and "@type" discriminator shared by every offer type.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferID : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Where did the offer comes from.</summary>
        public ContentSourceEnum? ContentSource { get; set; }
        /// <summary>The id to be used for calling the ModifyOffer into reservation.</summary>
        public string? Id { get; set; }
        /// <summary>The Identifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>
        /// This is to link with the offer responses from the OfferSearchReservation, OfferSearchItinerary and the Offer reference from the VerifyOffer.
        /// </summary>
        public string? OfferRef { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.OfferID"/> and sets the default values.
        /// </summary>
        public OfferID()
        {
            // AdditionalData lives on this root type, so every subclass shares the one dictionary
            // for unmapped fields.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public static global::FenvaTo.RestClient.Models.OfferID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node must not be null because its "@type" child selects which subclass to build.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // The subclass is chosen by the "@type" string, and any value not listed, or a missing
            // one, gives a bare OfferID. A new Offer subtype must be added both here and in the
            // Offer factory.
            return mappingValue switch
            {
                "Offer" => new global::FenvaTo.RestClient.Models.Offer(),
                "OfferAncillaryModify" => new global::FenvaTo.RestClient.Models.OfferAncillaryModify(),
                "OfferModify" => new global::FenvaTo.RestClient.Models.OfferModify(),
                "OfferUpsell" => new global::FenvaTo.RestClient.Models.OfferUpsell(),
                _ => new global::FenvaTo.RestClient.Models.OfferID(),
            };
        }
        #nullable restore
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Subclasses copy this map and add their own keys, so the keys here must not be reused
            // by a subclass.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ContentSource", n => { ContentSource = n.GetEnumValue<ContentSourceEnum>(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"offerRef", n => { OfferRef = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information to the current model
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<ContentSourceEnum>("ContentSource", ContentSource);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("offerRef", OfferRef);
            writer.WriteStringValue("@type", Type);
            // Subclasses call this base method first, so the additional data ends up after these
            // fields but before the subclass fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
