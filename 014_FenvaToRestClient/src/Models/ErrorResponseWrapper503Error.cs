using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ErrorResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the additionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Gets the error message
        /// </summary>
        public override string? Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public ErrorResponseWrapper503Error() : base() {
            // This type declares no fields, so AdditionalData alone holds whatever the body
            // carried.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ErrorResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always returns a new instance with no message; any detail comes only from the parsed
            // body.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ErrorResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The empty map means every field in the body is treated as unknown and stored in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Writing back gives only the stored unknown fields.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
