using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Error raised for a 503 response from the wrapped document overrides operation. It is thrown
    /// as an ApiException rather than returned as a model.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentOverridesResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described by the model.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Keeps the message from the ApiException base. The error body does not change it.
        /// </summary>
        public override string Message { get => base.Message; }
        /// <summary>
        /// AdditionalData is created here because all of the error body is stored in it.
        /// </summary>
        public DocumentOverridesResponseWrapper503Error() : base() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentOverridesResponseWrapper503Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always returns this type without reading the body.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // No fields are mapped, so every key in the 503 body goes into AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Writes only the stored AdditionalData, which reproduces the fields that were read.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
