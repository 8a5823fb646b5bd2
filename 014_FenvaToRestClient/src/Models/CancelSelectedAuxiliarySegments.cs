#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Selects auxiliary segments to cancel by their custom IDs; it extends CancelAuxiliarySegments
    // and reuses its fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CancelSelectedAuxiliarySegments : global::FenvaTo.RestClient.Models.CancelAuxiliarySegments, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The customAuxiliarySegmentID property</summary>
        public List<string> CustomAuxiliarySegmentID { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.CancelSelectedAuxiliarySegments CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CancelSelectedAuxiliarySegments();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Adds one key to the base map, so "objectType" and other base fields are still read.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"customAuxiliarySegmentID", n => { CustomAuxiliarySegmentID = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            // A null list is not written; an empty list is written as an empty array.
            writer.WriteCollectionOfPrimitiveValues<string>("customAuxiliarySegmentID", CustomAuxiliarySegmentID);
        }
    }
}
#pragma warning restore CS0618
