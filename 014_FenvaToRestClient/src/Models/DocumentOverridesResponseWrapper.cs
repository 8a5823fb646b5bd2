using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Outer JSON envelope that holds the response under the single key
    /// "DocumentOverridesResponse". Any other top-level field is kept in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentOverridesResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described by the model.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>
        /// Null when the envelope has no "DocumentOverridesResponse" key.
        /// </summary>
        public global::FenvaTo.RestClient.Models.DocumentOverridesResponse? DocumentOverridesResponse { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DocumentOverridesResponseWrapper"/> and sets the default values.
        /// </summary>
        public DocumentOverridesResponseWrapper() {
            // AdditionalData starts empty so unknown top-level fields can be stored during
            // parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentOverridesResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always builds this wrapper type. The envelope has no discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Only the "DocumentOverridesResponse" key is mapped, and its nested object is built
            // by the response's own factory.
            return new Dictionary<string, Action<IParseNode>> {
                { "DocumentOverridesResponse", n => { DocumentOverridesResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentOverridesResponse>(global::FenvaTo.RestClient.Models.DocumentOverridesResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The wrapped response is written before AdditionalData. A key in AdditionalData named
            // "DocumentOverridesResponse" would be written a second time.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentOverridesResponse>("DocumentOverridesResponse", DocumentOverridesResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
