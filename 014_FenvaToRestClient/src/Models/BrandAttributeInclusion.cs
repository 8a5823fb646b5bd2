using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Model listing which brand classifications apply, with an optional list of leg sequence
    // numbers the inclusion is tied to.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class BrandAttributeInclusion : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
#nullable enable
        /// <summary>The AdditionalClassification property</summary>
        public List<string>? AdditionalClassification { get; set; }
#nullable restore
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The Classification property</summary>
        public List<BrandClassificationEnum?>? Classification { get; set; }
#nullable restore
#nullable enable
        /// <summary>The legSequence property</summary>
        public List<int?>? LegSequence { get; set; }
#nullable restore
#nullable enable
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BrandAttributeInclusion"/> and sets the default values.
        /// </summary>
        public BrandAttributeInclusion()
        {
            // AdditionalData starts out empty so the parser has a place to store fields this model
            // does not declare.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BrandAttributeInclusion"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BrandAttributeInclusion CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // There is no subtype switch, so the parser always gets a plain
            // BrandAttributeInclusion.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BrandAttributeInclusion();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "Classification" and "AdditionalClassification" are capitalised on the wire, but
            // "legSequence" is not. Keep each key exactly as the service spells it.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"AdditionalClassification", n => { AdditionalClassification = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"Classification", n => { Classification = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.BrandClassificationEnum>()?.AsList(); } },
                {"legSequence", n => { LegSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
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
            writer.WriteCollectionOfPrimitiveValues<string>("AdditionalClassification", AdditionalClassification);
            // Enum values are written through the enum collection writer, so they follow the
            // enum's own serialized names, not arbitrary strings.
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.BrandClassificationEnum>("Classification", Classification);
            writer.WriteCollectionOfPrimitiveValues<int?>("legSequence", LegSequence);
            writer.WriteStringValue("@type", Type);
            // Extra fields gathered while reading are written back after the declared ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
