using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    // Request body that builds a receipt from a payment. Unmapped members are kept in
    // AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReceiptQueryBuildFromPayment : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The payment from which the receipt is built.</summary>
        public global::FenvaTo.RestClient.Models.PaymentID? Payment { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReceiptQueryBuildFromPayment"/> and sets the default values.
        /// </summary>
        public ReceiptQueryBuildFromPayment() {
            // AdditionalData starts empty so the writer always has a dictionary to emit.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptQueryBuildFromPayment"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReceiptQueryBuildFromPayment CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // A single concrete type, so no discriminator is read.
            return new global::FenvaTo.RestClient.Models.ReceiptQueryBuildFromPayment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "Payment" is parsed through PaymentID's own factory, so the subtype of the payment
            // is chosen by that type.
            return new Dictionary<string, Action<IParseNode>> {
                {"Payment", n => { Payment = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentID>(global::FenvaTo.RestClient.Models.PaymentID.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // The payment is written before any additional data.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentID>("Payment", Payment);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
