using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentDocumentHistoryType : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public float? Amount { get; set; }
        public string FormOfPaymentText { get; set; }
        public string FormOfPaymentType { get; set; }
        public PaymentCardSimple PaymentCard { get; set; }
        /// <summary>
        /// Instantiates a new FormOfPaymentDocumentHistoryType and sets the default values.
        /// </summary>
        public FormOfPaymentDocumentHistoryType() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FormOfPaymentDocumentHistoryType CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new FormOfPaymentDocumentHistoryType();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"amount", n => { Amount = n.GetFloatValue(); } },
                {"formOfPaymentText", n => { FormOfPaymentText = n.GetStringValue(); } },
                {"formOfPaymentType", n => { FormOfPaymentType = n.GetStringValue(); } },
                {"paymentCard", n => { PaymentCard = n.GetObjectValue<PaymentCardSimple>(FenvaTo.RestClient.Models.PaymentCardSimple.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteFloatValue("amount", Amount);
            writer.WriteStringValue("formOfPaymentText", FormOfPaymentText);
            writer.WriteStringValue("formOfPaymentType", FormOfPaymentType);
            writer.WriteObjectValue<PaymentCardSimple>("paymentCard", PaymentCard);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
