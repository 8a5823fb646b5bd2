using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // OfferAncillaryModify is an Offer subtype, selected when "@type" is "OfferAncillaryModify",
    // that adds a modify price.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferAncillaryModify : global::FenvaTo.RestClient.Models.Offer, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The ModifyPrice property</summary>
        public global::FenvaTo.RestClient.Models.ModifyPrice? ModifyPrice { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferAncillaryModify"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public static new global::FenvaTo.RestClient.Models.OfferAncillaryModify CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator was already resolved by the Offer or OfferID factory, so this
            // factory always returns its own type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferAncillaryModify();
        }
        #nullable restore
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The Offer and OfferID field maps are inherited through the base call, so all parent
            // fields are parsed alongside ModifyPrice.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"ModifyPrice", n => { ModifyPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.ModifyPrice>(global::FenvaTo.RestClient.Models.ModifyPrice.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information to the current model
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The parent chain writes the inherited fields and the additional data before
            // ModifyPrice is appended.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ModifyPrice>("ModifyPrice", ModifyPrice);
        }
    }
}
