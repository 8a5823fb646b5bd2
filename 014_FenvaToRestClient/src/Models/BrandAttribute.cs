using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Model for one fare brand attribute. Every field is optional, and JSON keys the service sends
    // that have no matching property are kept in AdditionalData so they can be written back out.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class BrandAttribute : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The Classification property</summary>
        public BrandClassificationEnum? Classification { get; set; }
#nullable restore
#nullable enable
        /// <summary>The groupCode property</summary>
        public string? GroupCode { get; set; }
#nullable restore
#nullable enable
        /// <summary>The ImageURL property</summary>
        public List<string>? ImageURL { get; set; }
#nullable restore
#nullable enable
        /// <summary>The Inclusion property</summary>
        public BrandInclusionEnum? Inclusion { get; set; }
#nullable restore
#nullable enable
        /// <summary>The matchedAttributeInd property</summary>
        public bool? MatchedAttributeInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>The subCode property</summary>
        public string? SubCode { get; set; }
#nullable restore
#nullable enable
        /// <summary>The subGroupCode property</summary>
        public string? SubGroupCode { get; set; }
#nullable restore
#nullable enable
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BrandAttribute"/> and sets the default values.
        /// </summary>
        public BrandAttribute()
        {
            // AdditionalData has to be non-null before parsing starts, because the parser places
            // unmatched keys into it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BrandAttribute"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BrandAttribute CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is not read here because this type has no subtypes. The check only rejects
            // a missing node.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BrandAttribute();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the wire names exactly, including case. The C# properties
            // Classification, Inclusion and ImageURL keep their capitalised keys. A
            // key spelled differently would land in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Classification", n => { Classification = n.GetEnumValue<global::FenvaTo.RestClient.Models.BrandClassificationEnum>(); } },
                {"groupCode", n => { GroupCode = n.GetStringValue(); } },
                {"ImageURL", n => { ImageURL = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"Inclusion", n => { Inclusion = n.GetEnumValue<global::FenvaTo.RestClient.Models.BrandInclusionEnum>(); } },
                {"matchedAttributeInd", n => { MatchedAttributeInd = n.GetBoolValue(); } },
                {"subCode", n => { SubCode = n.GetStringValue(); } },
                {"subGroupCode", n => { SubGroupCode = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The write keys mirror the read keys, so a value that is parsed and then serialized
            // keeps the same field names.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.BrandClassificationEnum>("Classification", Classification);
            writer.WriteStringValue("groupCode", GroupCode);
            writer.WriteCollectionOfPrimitiveValues<string>("ImageURL", ImageURL);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.BrandInclusionEnum>("Inclusion", Inclusion);
            writer.WriteBoolValue("matchedAttributeInd", MatchedAttributeInd);
            writer.WriteStringValue("subCode", SubCode);
            writer.WriteStringValue("subGroupCode", SubGroupCode);
            writer.WriteStringValue("@type", Type);
            // Unknown fields go out last, after the known ones. If a key here repeats a known
            // field name, the output will contain that name twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
