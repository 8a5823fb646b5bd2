using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AppliesToOfferProductSegment : AppliesTo, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Offer Identifier properties.</summary>
        public OfferIdentifier? OfferIdentifier { get; set; }
        /// <summary>Product Identifier properties.</summary>
        public ProductIdentifier? ProductIdentifier { get; set; }
        /// <summary>Reservation workbench segment Sequence.</summary>
        public List<int?>? SegmentSequenceList { get; set; }
#nullable restore
#pragma warning disable CS1591
        public static new AppliesToOfferProductSegment CreateFromDiscriminatorValue(IParseNode parseNode)
#pragma warning restore CS1591
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new AppliesToOfferProductSegment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "OfferIdentifier", n => { OfferIdentifier = n.GetObjectValue<OfferIdentifier>(FenvaTo.RestClient.Models.OfferIdentifier.CreateFromDiscriminatorValue); } },
                { "ProductIdentifier", n => { ProductIdentifier = n.GetObjectValue<ProductIdentifier>(FenvaTo.RestClient.Models.ProductIdentifier.CreateFromDiscriminatorValue); } },
                { "SegmentSequenceList", n => { SegmentSequenceList = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteObjectValue<OfferIdentifier>("OfferIdentifier", OfferIdentifier);
            writer.WriteObjectValue<ProductIdentifier>("ProductIdentifier", ProductIdentifier);
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequenceList", SegmentSequenceList);
        }
    }
}
