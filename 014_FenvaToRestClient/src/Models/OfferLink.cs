using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // OfferLink ties an offer reference to a parent offer and carries an optional "@type" tag.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferLink : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>This is linked to the OfferModify in the verify offer</summary>
        public string? OfferRef { get; set; }
        /// <summary>The ParentOffer property</summary>
        public global::FenvaTo.RestClient.Models.ParentOffer? ParentOffer { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.OfferLink"/> and sets the default values.
        /// </summary>
        public OfferLink()
        {
            // AdditionalData starts empty and Type is left null by default.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferLink"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public static global::FenvaTo.RestClient.Models.OfferLink CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read, so a plain OfferLink is always returned for any non-null
            // node.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferLink();
        }
        #nullable restore
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The reference key here is "OfferRef" with a capital O, unlike "offerRef" in OfferID
            // and OfferIdentifier. A payload using the other spelling ends up in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"OfferRef", n => { OfferRef = n.GetStringValue(); } },
                {"ParentOffer", n => { ParentOffer = n.GetObjectValue<global::FenvaTo.RestClient.Models.ParentOffer>(global::FenvaTo.RestClient.Models.ParentOffer.CreateFromDiscriminatorValue); } },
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
            writer.WriteStringValue("OfferRef", OfferRef);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ParentOffer>("ParentOffer", ParentOffer);
            writer.WriteStringValue("@type", Type);
            // Additional data is written last, after the link fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
