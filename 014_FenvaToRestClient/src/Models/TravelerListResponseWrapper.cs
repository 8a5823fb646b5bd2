using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Envelope whose only named field is a TravelerListResponse under the key
    /// "TravelerListResponse"; anything else at this level lands in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerListResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The TravelerListResponse property
        /// </summary>
        public global::FenvaTo.RestClient.Models.TravelerListResponse? TravelerListResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.TravelerListResponseWrapper"/> and sets the default values.
        /// </summary>
        public TravelerListResponseWrapper() {
            // An empty dictionary lets Serialize and the parser use AdditionalData without a null
            // check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The wrapper has no subtypes, so the node is only checked for null and a new wrapper
            // is returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The nested object is built through
            // TravelerListResponse.CreateFromDiscriminatorValue, so the same factory rules apply
            // to it whether it is read alone or inside this envelope.
            return new Dictionary<string, Action<IParseNode>> {
                {"TravelerListResponse", n => { TravelerListResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerListResponse>(global::FenvaTo.RestClient.Models.TravelerListResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null TravelerListResponse is passed to the writer as is; what is emitted for it is
            // the writer's choice.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerListResponse>("TravelerListResponse", TravelerListResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
