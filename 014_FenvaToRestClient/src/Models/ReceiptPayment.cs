using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Receipt subtype for a payment. It is chosen when "@type" is "ReceiptPayment".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReceiptPayment : global::FenvaTo.RestClient.Models.Receipt, IParsable 
    #pragma warning restore CS1591
    {
#nullable enable
        /// <summary>
        /// If 'true' the payment is a deposit to be applied towards an Order.
        /// If 'false', the payment is intended for full or partial settlment of an order.
        /// 
        /// </summary>
        public bool? DepositInd { get; set; }
#nullable restore
        /// <summary>Supporting documentation.</summary>
        public List<global::FenvaTo.RestClient.Models.Document> Document { get; set; }
#nullable enable
        /// <summary>
        /// If present will override the configured setting for the request.
        /// If 'true' the payment is to a purpose that needs an authorization
        /// to be stored for a future purpose.  e.g. a guarantee, credit card hold until a customer provides an additional service
        /// onsite.
        /// 
        /// </summary>
        public bool? GuaranteeInd { get; set; }
        /// <summary>Reference to what is going to be paid.</summary>
        public global::FenvaTo.RestClient.Models.PaymentIdentifier? PaymentIdentifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>Reference to a second payment identifier.</summary>
        public global::FenvaTo.RestClient.Models.IdentifierRef? SecondPaymentIdentifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>Reference to a third payment identifier.</summary>
        public global::FenvaTo.RestClient.Models.IdentifierRef? ThirdPaymentIdentifier { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptPayment"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReceiptPayment CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No subtypes sit below this class, so "@type" is ignored here.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReceiptPayment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The indicator keys "depositInd" and "guaranteeInd" are lower camel case, while the
            // object keys are capitalised. Both must match the JSON exactly. A missing indicator
            // leaves the property null, so it is not the same as false.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"depositInd", n => { DepositInd = n.GetBoolValue(); } },
                {"Document", n => { Document = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Document>(global::FenvaTo.RestClient.Models.Document.CreateFromDiscriminatorValue)?.AsList(); } },
                {"guaranteeInd", n => { GuaranteeInd = n.GetBoolValue(); } },
                {"PaymentIdentifier", n => { PaymentIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentIdentifier>(global::FenvaTo.RestClient.Models.PaymentIdentifier.CreateFromDiscriminatorValue); } },
                {"SecondPaymentIdentifier", n => { SecondPaymentIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.IdentifierRef>(global::FenvaTo.RestClient.Models.IdentifierRef.CreateFromDiscriminatorValue); } },
                {"ThirdPaymentIdentifier", n => { ThirdPaymentIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.IdentifierRef>(global::FenvaTo.RestClient.Models.IdentifierRef.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Inherited receipt fields are written before the payment fields, in the same order as
            // the read table.
            base.Serialize(writer);
            // A null indicator is passed to the writer as null. A false value is still written.
            writer.WriteBoolValue("depositInd", DepositInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Document>("Document", Document);
            writer.WriteBoolValue("guaranteeInd", GuaranteeInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentIdentifier>("PaymentIdentifier", PaymentIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.IdentifierRef>("SecondPaymentIdentifier", SecondPaymentIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.IdentifierRef>("ThirdPaymentIdentifier", ThirdPaymentIdentifier);
        }
    }
}
