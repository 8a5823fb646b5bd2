using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferQueryBuildAncillaryOffersFromCatalogOfferings : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The BuildAncillaryOffersFromCatalogOfferings property</summary>
        public List<global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferings>? BuildAncillaryOffersFromCatalogOfferings { get; set; }
        /// <summary>The type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.OfferQueryBuildAncillaryOffersFromCatalogOfferings"/> and sets the default values.
        /// </summary>
        public OfferQueryBuildAncillaryOffersFromCatalogOfferings() {
            // Starts empty so that unknown keys can be kept during parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="OfferQueryBuildAncillaryOffersFromCatalogOfferings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static OfferQueryBuildAncillaryOffersFromCatalogOfferings CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new OfferQueryBuildAncillaryOffersFromCatalogOfferings();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"BuildAncillaryOffersFromCatalogOfferings", n => { BuildAncillaryOffersFromCatalogOfferings = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferings>(global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferings.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferings>("BuildAncillaryOffersFromCatalogOfferings", BuildAncillaryOffersFromCatalogOfferings);
            // Written under "@type" so that a reader can use it to tell query kinds apart;
            // changing the key breaks that match.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
