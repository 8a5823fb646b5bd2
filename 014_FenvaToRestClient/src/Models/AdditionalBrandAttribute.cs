using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// A container type for holding both the attribute major and minor codes. OBSOLETE. This object has been replaced by objects in the BrandedFareInfo and VC:AncillaryServicesPricing objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AdditionalBrandAttribute : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set;}
        /// <summary>
        /// Brand attribute code
        /// </summary>
        public string? Classification { get; set; }
        /// <summary>
        /// Brand Attribute Tranlation group code
        /// </summary>
        public string? GroupCode { get; set; }
        /// <summary>
        /// Optional HTTPS-Protocol URL pointing to an attribute image
        /// </summary>
        public List<string>? ImageURL { get; set; }
        /// <summary>
        /// (Included or Excluded)
        /// </summary>
        public global::FenvaTo.RestClient.Models.BrandInclusionEnum? Inclusion { get; set; }
        /// <summary>
        /// Flags attributes matched in shopping service
        /// </summary>
        public bool? MatchedAttributeInd { get; set; }
        /// <summary>
        /// Brand attribute sub sode
        /// </summary>
        public string? SubCode { get; set; }
        /// <summary>
        /// Brand Attribute Tranlation subGroup code
        /// </summary>
        public string? SubGroupCode { get; set; }
        /// <summary>
        /// MajorAttributeCode | MinorAttributeCode
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.AdditionalBrandAttribute"/> and sets the default values.
        /// </summary>
        public AdditionalBrandAttribute()
        {
            // A fresh dictionary is created per instance so that unknown properties from one
            // payload never leak into another instance.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.AdditionalBrandAttribute"/></returns>
        public static global::FenvaTo.RestClient.Models.AdditionalBrandAttribute CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AdditionalBrandAttribute();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Classification", n => { Classification = n.GetStringValue(); } },
                { "groupCode", n => { GroupCode = n.GetStringValue(); } },
                { "ImageURL", n => { ImageURL = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "Inclusion", n => { Inclusion = n.GetEnumValue<global::FenvaTo.RestClient.Models.BrandInclusionEnum>(); } },
                { "matchedAttributeInd", n => { MatchedAttributeInd = n.GetBoolValue(); } },
                { "subCode", n => { SubCode = n.GetStringValue(); } },
                { "subGroupCode", n => { SubGroupCode = n.GetStringValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("Classification", Classification);
            writer.WriteStringValue("groupCode", GroupCode);
            writer.WriteCollectionOfPrimitiveValues<string>("ImageURL", ImageURL);
            // A null Inclusion or other null value is passed to the writer as it is, so the writer
            // decides whether that property is left out.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.BrandInclusionEnum>("Inclusion", Inclusion);
            writer.WriteBoolValue("matchedAttributeInd", MatchedAttributeInd);
            writer.WriteStringValue("subCode", SubCode);
            writer.WriteStringValue("subGroupCode", SubGroupCode);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
