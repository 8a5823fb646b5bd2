using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Specifies offerings selected from a catalog of possible offerings and optionally provides payment method details.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildFromCatalogOfferingsRequest : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Air Offering indexed</summary>
        public List<AncillaryOfferingIdentifier>? AncillaryOfferingIdentifier { get; set; }
        /// <summary>Identifies a same day flight change offering.</summary>
        public CatalogOfferingIdentifier? CatalogOfferingIdentifier { get; set; }
        /// <summary>Reference to the CatalogOfferings response, previously returned from a FindOffering*Request.</summary>
        public CatalogOfferingsIdentifier? CatalogOfferingsIdentifier { get; set; }
        /// <summary>References to the original ProductOfferings used in order to create this product offering.</summary>
        public List<ProductIdentifier>? ProductIdentifier { get; set; }
        /// <summary>The raw type value of the discriminator property.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogOfferingsRequest"/> and backing fields.
        /// </summary>
        public BuildFromCatalogOfferingsRequest()
        {
            // Starts empty rather than null so the parse node can add unknown JSON members and
            // Serialize can write them back without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogOfferingsRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected here rather than falling through to the default branch and
            // returning a bare base instance.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The subtype is chosen from the "@type" member alone; a missing member, a null value
            // or an unknown tag all fall to the default branch.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Tag matching is exact and case-sensitive, so "buildFromCatalogOfferingsRequestAir"
            // yields the base class and any Air-only members in the payload end up unread by typed
            // properties. A new subclass needs an arm here or it will never be created.
            return mappingValue switch
            {
                "BuildFromCatalogOfferingsRequestAir" => new global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequestAir(),
                "BuildFromCatalogOfferingsRequestAirChange" => new global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequestAirChange(),
                _ => new global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are matched against JSON member names, so renaming a key silently stops that
            // property from being filled. Members with no key here go to AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "AncillaryOfferingIdentifier", n => { AncillaryOfferingIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AncillaryOfferingIdentifier>(global::FenvaTo.RestClient.Models.AncillaryOfferingIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                { "CatalogOfferingIdentifier", n => { CatalogOfferingIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingIdentifier>(global::FenvaTo.RestClient.Models.CatalogOfferingIdentifier.CreateFromDiscriminatorValue); } },
                { "CatalogOfferingsIdentifier", n => { CatalogOfferingsIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsIdentifier>(global::FenvaTo.RestClient.Models.CatalogOfferingsIdentifier.CreateFromDiscriminatorValue); } },
                { "ProductIdentifier", n => { ProductIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>(global::FenvaTo.RestClient.Models.ProductIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fields are written in a fixed order with AdditionalData last; subclasses call this
            // first and then append their own members after the extra data.
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AncillaryOfferingIdentifier>("AncillaryOfferingIdentifier", AncillaryOfferingIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingIdentifier>("CatalogOfferingIdentifier", CatalogOfferingIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsIdentifier>("CatalogOfferingsIdentifier", CatalogOfferingsIdentifier);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>("ProductIdentifier", ProductIdentifier);
            // Type is written back as stored, so a caller building a subclass by hand must set it
            // to the tag for the receiving side to pick the same subtype.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
