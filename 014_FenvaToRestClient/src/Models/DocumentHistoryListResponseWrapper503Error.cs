using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Read more about this error in our [WSAPI REST Response Code] documentation(https://support.travelport.com/webhelp/WsAPIREST/index.html?topic = /WSAPI_REST/Responsecodes.html)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentHistoryListResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The error message
        /// </summary>
        public override string Message {
            // Only passes the base message through, and nothing from the error body changes it.
            get => base.Message;
        }
        /// <summary>
        /// Instantiates a new documentHistoryListResponseWrapper503Error and sets the default values.
        /// </summary>
        public DocumentHistoryListResponseWrapper503Error() {
            // Since no body fields are modelled, everything in a 503 body is kept here.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistoryListResponseWrapper503Error"/></returns>
        public static global::FenvaTo.RestClient.Models.DocumentHistoryListResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Creates the exception object that Kiota then fills from the error body.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistoryListResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The map is empty on purpose, so every key of the error body goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Writes back only what was captured in AdditionalData.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
