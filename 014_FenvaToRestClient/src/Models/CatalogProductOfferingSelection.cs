using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // A chosen offering in a request, pointing at it through identifiers and the segment sequence
    // numbers it covers.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferingSelection : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Optional; null leaves the offering unidentified by this key.
        /// </summary>
        public global::FenvaTo.RestClient.Models.CatalogProductOfferingIdentifier? CatalogProductOfferingIdentifier { get; set; }
        /// <summary>
        /// Uses the shared Identifier model rather than a dedicated brand type.
        /// </summary>
        public global::FenvaTo.RestClient.Models.Identifier? ProductBrandOfferingIdentifier { get; set; }
        /// <summary>
        /// List of product identifiers; order is kept as read since the parser output is turned
        /// into a List.
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.ProductIdentifier>? ProductIdentifier { get; set; }
        /// <summary>
        /// Elements are nullable ints because they come from a collection of primitive JSON values,
        /// where an element may be null.
        /// </summary>
        public List<int?>? SegmentSequence { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingSelection"/> and sets the default values.
        /// </summary>
        public CatalogProductOfferingSelection() {
            // Starts empty so unknown JSON keys can be collected and written back without a null
            // check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferingSelection"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogProductOfferingSelection CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferingSelection();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // JSON keys are matched exactly as written here, mixed case included; the "@type" key
            // maps to Type.
            return new Dictionary<string, Action<IParseNode>> {
                {"CatalogProductOfferingIdentifier", n => { CatalogProductOfferingIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferingIdentifier>(global::FenvaTo.RestClient.Models.CatalogProductOfferingIdentifier.CreateFromDiscriminatorValue); } },
                {"ProductBrandOfferingIdentifier", n => { ProductBrandOfferingIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"ProductIdentifier", n => { ProductIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>(global::FenvaTo.RestClient.Models.ProductIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                {"SegmentSequence", n => { SegmentSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Passing no writer fails at once with ArgumentNullException rather than part way
            // through output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogProductOfferingIdentifier>("CatalogProductOfferingIdentifier", CatalogProductOfferingIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("ProductBrandOfferingIdentifier", ProductBrandOfferingIdentifier);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>("ProductIdentifier", ProductIdentifier);
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequence", SegmentSequence);
            writer.WriteStringValue("@type", Type);
            // Extra keys go last, after the known fields, so a key that repeats a known name
            // appears twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
