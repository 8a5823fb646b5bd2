using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Outer envelope whose single "ReceiptListResponse" member holds the list response. Any other
    // top-level members are kept in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReceiptListResponseWrapper : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>
        /// Null when the envelope has no "ReceiptListResponse" member.
        /// </summary>
        public global::FenvaTo.RestClient.Models.ReceiptListResponse? ReceiptListResponse { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReceiptListResponseWrapper"/> and sets the default values.
        /// </summary>
        public ReceiptListResponseWrapper() {
            // AdditionalData is created here so that unmapped members read from the envelope can
            // be stored and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptListResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is read because the envelope has no subtypes.
            return new global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Only "ReceiptListResponse" is mapped, so every other member ends up in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"ReceiptListResponse", n => { ReceiptListResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.ReceiptListResponse>(global::FenvaTo.RestClient.Models.ReceiptListResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // The nested response is written first, and AdditionalData follows.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ReceiptListResponse>("ReceiptListResponse", ReceiptListResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
