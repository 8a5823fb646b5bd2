using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    // Outer JSON object whose single mapped property holds the response. Properties without a
    // mapping are not bound to fields and are kept in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferingsResponseWrapper : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Stays null when the JSON has no "CatalogProductOfferingsResponse" property, and that
        /// null is passed on to the writer in Serialize.
        /// </summary>
        public global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponse? CatalogProductOfferingsResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsResponseWrapper"/> and sets the default values.
        /// </summary>
        public CatalogProductOfferingsResponseWrapper()
        {
            // Starts empty rather than null, so reading and writing extra data need no null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // This type has no subtypes, so the node's contents are never inspected.
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The key selects which JSON property is read. It must stay equal to the name written
            // in Serialize, or a round trip loses the value.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CatalogProductOfferingsResponse", n => { CatalogProductOfferingsResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponse>(global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponse>("CatalogProductOfferingsResponse", CatalogProductOfferingsResponse);
            // Extra data is written after the known property.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
