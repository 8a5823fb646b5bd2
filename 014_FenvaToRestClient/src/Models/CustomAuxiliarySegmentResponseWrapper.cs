using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type liveair_v56_0_CustomAuxiliarySegmentResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CustomAuxiliarySegmentResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The CustomAuxiliarySegmentResponse property</summary>
        public global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponse? CustomAuxiliarySegmentResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegmentResponseWrapper"/> and sets the default values.
        /// </summary>
        public CustomAuxiliarySegmentResponseWrapper() {
            // AdditionalData starts empty and non-null. The wrapped response stays null when the
            // body lacks its key.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegmentResponseWrapper"/></returns>
        public static global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The result is always the wrapper type. A null node throws.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Only the single "CustomAuxiliarySegmentResponse" key is mapped, and it must match
            // exactly. Any other top-level key is kept in AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"CustomAuxiliarySegmentResponse", n => { CustomAuxiliarySegmentResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponse>(global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The inner response writes its own AdditionalData inside its own object. This
            // dictionary only holds keys found at the wrapper level.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponse>("CustomAuxiliarySegmentResponse", CustomAuxiliarySegmentResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
