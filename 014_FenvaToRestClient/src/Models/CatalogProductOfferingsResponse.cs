using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    // Response body that extends BaseResponse with one offerings object. The base fields are read
    // and written together with it.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferingsResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Collection of Catalog Product Offerings Information</summary>
        public global::FenvaTo.RestClient.Models.CatalogProductOfferings? CatalogProductOfferings { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected even though nothing is read from it, so a missing node fails
            // here instead of later.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is checked, so this always returns this exact type and never a
            // subtype.
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from a copy of the base deserializers so base fields still parse. A key that
            // repeats a base key throws on Add in this initializer.
            return new global::System.Collections.Generic.Dictionary<string, global::System.Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"CatalogProductOfferings", n => { CatalogProductOfferings = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferings>(global::FenvaTo.RestClient.Models.CatalogProductOfferings.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, then the offerings object.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferings>("CatalogProductOfferings", CatalogProductOfferings);
        }
    }
}
