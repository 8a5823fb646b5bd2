using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Query that asks for further offerings built from an earlier offerings result.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferingsQueryBuildNext : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Defines the travel brands used to construct offerings.</summary>
        public global::FenvaTo.RestClient.Models.BrandOptionsEnum? BrandOptions { get; set; }
        /// <summary>Request info to build and return additional Offerings. </summary>
        public global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest? BuildFromCatalogProductOfferingsRequest { get; set; }
        /// <summary>The number of alternate downsell Offerings to return for each requested Offering.</summary>
        [Obsolete("Deprecated: This property is deprecated, please use numberOfDownsellsToReturn in the upsellController instead.")]
        public int? NumberOfDownsellsToReturn { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsQueryBuildNext"/> and sets the default values.
        /// </summary>
        public CatalogProductOfferingsQueryBuildNext() {
            // Starts empty so keys this model does not know are kept for a later write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsQueryBuildNext"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryBuildNext CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always creates this exact class regardless of @type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryBuildNext();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Note the mixed key casing: "numberOfDownsellsToReturn" is lower camel while the
            // other keys are capitalised.
            return new Dictionary<string, Action<IParseNode>> {
                {"BrandOptions", n => { BrandOptions = n.GetEnumValue<global::FenvaTo.RestClient.Models.BrandOptionsEnum>(); } },
                {"BuildFromCatalogProductOfferingsRequest", n => { BuildFromCatalogProductOfferingsRequest = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest>(global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest.CreateFromDiscriminatorValue); } },
                {"numberOfDownsellsToReturn", n => { NumberOfDownsellsToReturn = n.GetIntValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null BrandOptions is passed on as null rather than a default enum member.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.BrandOptionsEnum>("BrandOptions", BrandOptions);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest>("BuildFromCatalogProductOfferingsRequest", BuildFromCatalogProductOfferingsRequest);
            // Still written even though the property is obsolete, so callers that set it keep
            // sending it.
            writer.WriteIntValue("numberOfDownsellsToReturn", NumberOfDownsellsToReturn);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
