using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type CustomAuxiliarySegmentResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CustomAuxiliarySegmentResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable {
        /// <summary>The CustomAuxiliarySegments property</summary>
        public List<global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID>? CustomAuxiliarySegments { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegmentResponse"/></returns>
        public static new global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The "new" modifier hides the base factory. The result is always this response type
            // and never a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Base response keys come first. A duplicate key added here would make Add throw on
            // every parse.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"CustomAuxiliarySegments", n => { CustomAuxiliarySegments = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID>(global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before the list.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentID>("CustomAuxiliarySegments", CustomAuxiliarySegments);
        }
    }
}
#pragma warning restore CS1591
