#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Filter sent with shopping requests. The two match flags state how strictly the shopping
    /// system applies the listed classifications and legs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductInclusionPreference : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Element for representing codes stored in inclusionPreference. Possible Values For future use and global codes</summary>
        public List<string>? AdditionalClassification { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Insert bestMatch attribute into any ProductInclusionPreference to indicate preferences for which the shopping system should try to find the best matching product.</summary>
        public bool? BestMatchInd { get; set; }
        /// <summary>Possible Values PRV for Private, LUX for Luxury, BUD for Budget, MID for Mid-Price.</summary>
        public List<BrandClassificationEnum?>? Classification { get; set; }
        /// <summary>Insert exactMatch attribute into any ProductInclusionPreference to indicate preferences for which the shopping system should exactly match product.</summary>
        public bool? ExactMatchInd { get; set; }
        /// <summary>Sequence of the requested leg. Value starts from 1.</summary>
        public List<int?>? LegSequence { get; set; }
        /// <summary>Reference to JsonAir schema which has the definition of product</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new productInclusionPreference and sets the default values.
        /// </summary>
        public ProductInclusionPreference()
        {
            // The list properties stay null until they are read, so null means absent while an
            // empty list means sent but empty. Only AdditionalData is created here.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ProductInclusionPreference"/></returns>
        public static ProductInclusionPreference CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // "@type" is stored as Type but never used to choose a subtype. This factory always
            // returns the base class.
            return new ProductInclusionPreference();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"AdditionalClassification", n => { AdditionalClassification = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"bestMatchInd", n => { BestMatchInd = n.GetBoolValue(); } },
                {"Classification", n => { Classification = n.GetCollectionOfEnumValues<BrandClassificationEnum>()?.AsList(); } },
                {"exactMatchInd", n => { ExactMatchInd = n.GetBoolValue(); } },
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
            writer.WriteBoolValue("bestMatchInd", BestMatchInd);
            writer.WriteCollectionOfEnumValues<BrandClassificationEnum>("Classification", Classification);
            writer.WriteBoolValue("exactMatchInd", ExactMatchInd);
            // Writes the list in the order it is held. A null list is passed to the writer as is.
            writer.WriteCollectionOfPrimitiveValues<int?>("legSequence", LegSequence);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
