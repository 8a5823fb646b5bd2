using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Response for a flight-change offer request; it extends BaseResponse with the returned
    /// catalog offerings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogOfferingsAirChangeResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable 
    {
        /// <summary>Response model for Flight Catalog Offerings.</summary>
        public global::FenvaTo.RestClient.Models.CatalogOfferings? CatalogOfferings { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this exact type, with no discriminator lookup.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Inherits the BaseResponse keys and adds "CatalogOfferings".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"CatalogOfferings", n => { CatalogOfferings = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferings>(global::FenvaTo.RestClient.Models.CatalogOfferings.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // BaseResponse writes its own fields first, then the offerings are appended.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferings>("CatalogOfferings", CatalogOfferings);
        }
    }
}
