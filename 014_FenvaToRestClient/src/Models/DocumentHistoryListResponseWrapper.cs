using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Outer envelope. The list response sits under one top-level JSON key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentHistoryListResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Wrapper type</summary>
        public DocumentHistoryListResponse? DocumentHistoryListResponse { get; set; }
        /// <summary>
        /// Instantiates a new documentHistoryListResponseWrapper and sets the default values.
        /// </summary>
        public DocumentHistoryListResponseWrapper() {
            // Starts empty so other top-level keys beside the wrapped response are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistoryListResponseWrapper"/></returns>
        public static global::FenvaTo.RestClient.Models.DocumentHistoryListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always returns a new wrapper, and the node content is not consulted.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistoryListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The key is PascalCase, unlike the camelCase keys inside the models. It has to match
            // the payload exactly, or the wrapped response stays null and the whole body ends up
            // in AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"DocumentHistoryListResponse", n => { DocumentHistoryListResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentHistoryListResponse>(global::FenvaTo.RestClient.Models.DocumentHistoryListResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Writes the same PascalCase key, so serialized output parses back through this
            // wrapper.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentHistoryListResponse>("DocumentHistoryListResponse", DocumentHistoryListResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
