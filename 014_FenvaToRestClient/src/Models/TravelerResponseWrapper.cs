using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Envelope holding one TravelerResponse under the key "TravelerResponse"; any other top-level
    /// keys are kept in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The TravelerResponse property
        /// </summary>
        public global::FenvaTo.RestClient.Models.TravelerResponse? TravelerResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.TravelerResponseWrapper"/> and sets the default values.
        /// </summary>
        public TravelerResponseWrapper() {
            // Non-null from construction so the AdditionalData round trip never needs a null
            // guard.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Returns a new wrapper on each call; the node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The inner response is parsed by its own factory, so its BaseResponse fields come
            // through as well.
            return new Dictionary<string, Action<IParseNode>> {
                {"TravelerResponse", n => { TravelerResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerResponse>(global::FenvaTo.RestClient.Models.TravelerResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Written before AdditionalData, so the known key comes first in the output.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerResponse>("TravelerResponse", TravelerResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
