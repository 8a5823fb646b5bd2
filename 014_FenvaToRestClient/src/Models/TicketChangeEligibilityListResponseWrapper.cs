using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Outer JSON object whose single member, "TicketChangeEligibilityListResponse", holds the
    /// actual response. The body must be unwrapped through this key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketChangeEligibilityListResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The TicketChangeEligibilityListResponse property</summary>
        public global::FenvaTo.RestClient.Models.TicketChangeEligibilityListResponse? TicketChangeEligibilityListResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TicketChangeEligibilityListResponseWrapper"/> and sets the default values.
        /// </summary>
        public TicketChangeEligibilityListResponseWrapper() {
            // AdditionalData starts out empty and is never null, so unknown members beside the
            // wrapped response can be kept and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketChangeEligibilityListResponseWrapper"/></returns>
        public static global::FenvaTo.RestClient.Models.TicketChangeEligibilityListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Builds this type without checking any discriminator, so any body parsed through this
            // factory becomes a wrapper, whatever it holds.
            return new global::FenvaTo.RestClient.Models.TicketChangeEligibilityListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"TicketChangeEligibilityListResponse", n => { TicketChangeEligibilityListResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.TicketChangeEligibilityListResponse>(global::FenvaTo.RestClient.Models.TicketChangeEligibilityListResponse.CreateFromDiscriminatorValue); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TicketChangeEligibilityListResponse>("TicketChangeEligibilityListResponse", TicketChangeEligibilityListResponse);
            // Extra members are written after the wrapped response, so any unknown keys read in
            // earlier come back out in the same message.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
