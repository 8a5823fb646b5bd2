using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type liveair_v56_0_CustomAuxiliarySegmentResponse_error_503.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CustomAuxiliarySegmentResponseWrapper503Error : global::Microsoft.Kiota.Abstractions.ApiException, IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <inheritdoc />
        public override string Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegmentResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public CustomAuxiliarySegmentResponseWrapper503Error() {
            // AdditionalData starts empty and non-null. As an ApiException, this object is both
            // parsed from the body and thrown.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomAuxiliarySegmentResponseWrapper503Error"/></returns>
        public static global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The result is always this error type. A null node throws.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // No named fields are mapped, so every key in the error body ends up in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {};
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Only AdditionalData is written, so Message and any other exception state never
            // appear in the output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
