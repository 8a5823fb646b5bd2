using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Response listing extra-service offers; it extends BaseResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogOfferingsAncillaryListResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable 
    {
        /// <summary>
        /// Holds CatalogOfferings objects under the JSON key "CatalogOfferingsID"; an absent or
        /// null array leaves this null rather than empty.
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.CatalogOfferings>? CatalogOfferingsID { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Always this exact type, with no discriminator read.
            return new global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the BaseResponse keys and adds the list key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"CatalogOfferingsID", n => { CatalogOfferingsID = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CatalogOfferings>(global::FenvaTo.RestClient.Models.CatalogOfferings.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields are written before the list.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CatalogOfferings>("CatalogOfferingsID", CatalogOfferingsID);
        }
    }
}
