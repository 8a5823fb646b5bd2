using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Allows for attribute modifiers to be populated in a request to the BuildFromCatalogProductOfferings Service.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildFromCatalogProductOfferingsRequest : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Catalog Product Offering selections</summary>
        public List<global::FenvaTo.RestClient.Models.CatalogProductOfferingSelection>? CatalogProductOfferingSelection { get; set; }
        /// <summary>Reference to the CatalogProductOfferings response, previously returned from a FindCatalogProductOfferingsRequest.</summary>
        public global::FenvaTo.RestClient.Models.CatalogProductOfferingsIdentifier? CatalogProductOfferingsIdentifier { get; set; }
        /// <summary>The raw type value of the discriminator property.</summary>
        public string? Type { get; set; }
        /// <summary>Upsell Offering Identifiers allow for Upsell Catalog Product Offering search with those previously identified Upsell Offerings i An upsell offering cannot be used as the context for subsequent up-sell offerings, hence the absence of the upsellOffering attribute on the element.</summary>
        public List<global::FenvaTo.RestClient.Models.UpsellOfferingIdentifier>? UpsellOfferingIdentifier { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogProductOfferingsRequest"/> and backing fields.
        /// </summary>
        public BuildFromCatalogProductOfferingsRequest()
        {
            // Starts empty so unknown members read during parsing have a place to go and are
            // written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogProductOfferingsRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Null is refused up front; a node with no "@type" still produces a base instance
            // rather than failing.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Only the "@type" member decides the subtype, and only exact matches of the two names
            // below select a subclass.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            return mappingValue switch
            {
                "BuildFromCatalogProductOfferingsRequestAir" => new global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequestAir(),
                "BuildFromCatalogProductOfferingsRequestAirSearch" => new global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequestAirSearch(),
                _ => new global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Member names here must match the JSON exactly; anything unmatched is kept in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "CatalogProductOfferingSelection", n => { CatalogProductOfferingSelection = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CatalogProductOfferingSelection>(global::FenvaTo.RestClient.Models.CatalogProductOfferingSelection.CreateFromDiscriminatorValue)?.AsList(); } },
                { "CatalogProductOfferingsIdentifier", n => { CatalogProductOfferingsIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferingsIdentifier>(global::FenvaTo.RestClient.Models.CatalogProductOfferingsIdentifier.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "UpsellOfferingIdentifier", n => { UpsellOfferingIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.UpsellOfferingIdentifier>(global::FenvaTo.RestClient.Models.UpsellOfferingIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CatalogProductOfferingSelection>("CatalogProductOfferingSelection", CatalogProductOfferingSelection);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferingsIdentifier>("CatalogProductOfferingsIdentifier", CatalogProductOfferingsIdentifier);
            // Type is written as held, so a hand-built subclass whose Type is unset is sent with
            // no tag.
            writer.WriteStringValue("@type", Type);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.UpsellOfferingIdentifier>("UpsellOfferingIdentifier", UpsellOfferingIdentifier);
            // Extra data goes last in the base output; subclasses then append their own members
            // after it.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
