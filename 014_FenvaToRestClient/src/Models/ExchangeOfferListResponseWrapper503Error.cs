#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Used as the exception for a 503 reply. It extends ApiException so that callers can catch it,
    /// and it keeps the body only as AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ExchangeOfferListResponseWrapper503Error : global::Microsoft.Kiota.Abstractions.ApiException, IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The <see cref="global::Microsoft.Kiota.Abstractions.ApiException.Message"/>
        /// </summary>
        public override string Message {
            // The override only passes the base message through, since no field of the body feeds
            // it.
            get => base.Message;
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ExchangeOfferListResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public ExchangeOfferListResponseWrapper503Error() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ExchangeOfferListResponseWrapper503Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The table is empty, so every key of the error body lands in AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {};
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Only AdditionalData is written, because the error has no modelled fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
