using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Outer JSON object that wraps the change response under the key
    /// "CatalogOfferingsAirChangeResponse". Any other top-level keys land in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogOfferingsAirChangeResponseWrapper : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Response model for Flight Catalog Offerings.</summary>
        public global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponse? CatalogOfferingsAirChangeResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper"/> and sets the default values.
        /// </summary>
        public CatalogOfferingsAirChangeResponseWrapper() 
        {
            // Empty rather than null, so unknown keys can be stored while parsing and written back
            // without a check.
            this.AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Returns a plain wrapper for any node, since this type has no subtypes.
            return new global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only one known key is mapped; a response nested under a different name is not lost
            // but goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CatalogOfferingsAirChangeResponse", n => { CatalogOfferingsAirChangeResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponse>(global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // A null response is passed to the writer as is; how null is emitted depends on the
            // writer.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponse>("CatalogOfferingsAirChangeResponse", CatalogOfferingsAirChangeResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
