using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // OfferListResponse adds a list of offers to the common response fields in BaseResponse.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferListResponse : global::FenvaTo.RestClient.Models.BaseResponse, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The OfferID property</summary>
        public List<global::FenvaTo.RestClient.Models.OfferID>? OfferID { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferListResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public static new global::FenvaTo.RestClient.Models.OfferListResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This factory always returns OfferListResponse and never checks for a discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferListResponse();
        }
        #nullable restore
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base response deserializers are copied first so the shared response fields are
            // still parsed alongside OfferID.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"OfferID", n => { OfferID = n.GetCollectionOfObjectValues(global::FenvaTo.RestClient.Models.OfferID.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information to the current model
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base response fields are written before the offer list.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferID>("OfferID", OfferID);
        }
    }
}
