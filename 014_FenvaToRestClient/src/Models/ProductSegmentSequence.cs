using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Pairs a product identifier with the ordered segment numbers it spans.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductSegmentSequence : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Product ID wrapper</summary>
        public ProductIdentifier ProductID { get; set; }
        /// <summary>Ordered list of segments making up the product.</summary>
        public List<int?> SegmentSequenceArray { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ProductSegmentSequence"/> and sets the default values.
        /// </summary>
        public ProductSegmentSequence()
        {
            // Starts with an empty map so unrecognised JSON fields can be kept and written back on
            // Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static ProductSegmentSequence CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read here; the result is always this exact type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ProductSegmentSequence();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys are camel case, so an upper-case "ProductID" in the input is not matched
            // and goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "productID", n => { ProductID = n.GetObjectValue<ProductIdentifier>(ProductIdentifier.CreateFromDiscriminatorValue); } },
                { "segmentSequenceArray", n => { SegmentSequenceArray = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<ProductIdentifier>("productID", ProductID);
            // Written in list order, so the segment order survives a round trip. Null entries are
            // allowed because the element type is int?.
            writer.WriteCollectionOfPrimitiveValues<int?>("segmentSequenceArray", SegmentSequenceArray);
            // Unknown fields are written last, after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
