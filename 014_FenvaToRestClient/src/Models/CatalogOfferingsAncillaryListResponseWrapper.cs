using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Outer object that wraps the extra-service list response under the key
    /// "CatalogOfferingsAncillaryListResponse"; any other keys are kept in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogOfferingsAncillaryListResponseWrapper : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Response model for retrieving Catalog Offering ID List.</summary>
        public global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponse? CatalogOfferingsAncillaryListResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper"/> and sets the default values.
        /// </summary>
        public CatalogOfferingsAncillaryListResponseWrapper() 
        {
            // Empty, never null, so unknown keys can be added during parsing.
            this.AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // No subtypes, so the node content is not inspected.
            return new global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only the single wrapper key is recognised; anything else goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CatalogOfferingsAncillaryListResponse", n => { CatalogOfferingsAncillaryListResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponse>(global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // The inner response is written before any extra data.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponse>("CatalogOfferingsAncillaryListResponse", CatalogOfferingsAncillaryListResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
