using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Outer JSON object that holds a PrimaryContactListResponse under a property of the same name,
    /// as the service wraps its replies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PrimaryContactListResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The PrimaryContactListResponse property</summary>
        public PrimaryContactListResponse PrimaryContactListResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PrimaryContactListResponseWrapper"/> and sets the default values.
        /// </summary>
        public PrimaryContactListResponseWrapper() {
            // Initialised so that unknown top-level properties of the wrapper can be stored during
            // parsing and written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PrimaryContactListResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PrimaryContactListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always returns this exact type; the wrapper has no subtypes to choose between.
            return new global::FenvaTo.RestClient.Models.PrimaryContactListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"PrimaryContactListResponse", n => { PrimaryContactListResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.PrimaryContactListResponse>(global::FenvaTo.RestClient.Models.PrimaryContactListResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null inner response is passed to the writer as is; how it is emitted depends on
            // the JSON writer in use.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PrimaryContactListResponse>("PrimaryContactListResponse", PrimaryContactListResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
