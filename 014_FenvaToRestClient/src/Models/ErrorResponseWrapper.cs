using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ErrorResponseWrapper : ApiException, IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the additionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>Gets or sets the ErrorResponse property value. The ErrorResponse property</summary>
        public global::FenvaTo.RestClient.Models.ErrorResponse? ErrorResponse { get; set; }
#nullable restore
        /// <summary>
        /// Gets the error message
        /// </summary>
        public override string? Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper"/> and sets the default values.
        /// </summary>
        public ErrorResponseWrapper() : base() {
            // The exception base is built with no message, and AdditionalData starts empty so
            // unread body fields are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ErrorResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Returns a new exception object that is filled from the body, not thrown by this
            // method.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ErrorResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Only the nested "ErrorResponse" object is mapped; every other body field ends up in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"ErrorResponse", n => { ErrorResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.ErrorResponse>(global::FenvaTo.RestClient.Models.ErrorResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Writes the body shape, not the exception state: the message and stack trace are
            // never serialized.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ErrorResponse>("ErrorResponse", ErrorResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
