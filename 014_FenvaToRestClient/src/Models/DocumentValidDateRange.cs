using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models
{
    // Validity date range for a product, segment list or document. The JSON keys are PascalCase,
    // except for "@type".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class DocumentValidDateRange : IAdditionalDataHolder, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Reference to the applicable product (e.g. flight segment, ancillary) from the product list.</summary>
        public string? ProductRef { get; set; }
        /// <summary>Collection of integers referencing a travel segment</summary>
        public List<int?>? SegmentSequenceList { get; set; }
        /// <summary>Describes the type of object the range applies to (coupon, segment, document)</summary>
        public string? Type { get; set; }
        /// <summary>The dates in which the ticket is valid.</summary>
        public DateRange? ValidDateRange { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DocumentValidDateRange"/> and sets the default values.
        /// </summary>
        public DocumentValidDateRange()
        {
            // Starts empty so that unknown keys can be collected and Serialize never sees null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentValidDateRange"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentValidDateRange CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected even though it is never read. There is no subtype selection,
            // so this class is always created.
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentValidDateRange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The type name is read from the "@type" key, not "Type". A plain "Type" key in the
            // JSON is not mapped to this property and goes to extra data.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ProductRef", n => { ProductRef = n.GetStringValue(); } },
                {"SegmentSequenceList", n => { SegmentSequenceList = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"ValidDateRange", n => { ValidDateRange = n.GetObjectValue<global::FenvaTo.RestClient.Models.DateRange>(global::FenvaTo.RestClient.Models.DateRange.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null)
                throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("ProductRef", ProductRef);
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequenceList", SegmentSequenceList);
            // Type is written back under "@type", matching the key it is read from.
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DateRange>("ValidDateRange", ValidDateRange);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
