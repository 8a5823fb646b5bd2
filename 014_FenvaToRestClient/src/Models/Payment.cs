#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A payment line, built on PaymentID. It ties amounts, fees and taxes to a form of payment, to
    /// offers, to service fees and to travelers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Payment : PaymentID, IParsable 
    {
        /// <summary>References to Service Fees that are associated with this Form of Payment so that a unique amount can be applied or so that a specific Form of Payment and Amount can be applied to the associated Service depending on implementation.</summary>
        public List<global::FenvaTo.RestClient.Models.AgencyServiceFeeIdentifier> AgencyServiceFeeIdentifier { get; set; }
        /// <summary>The amount to apply to this Form of Payment is beyond any optional fees and may be PAYable for a number of different reasons which are implementation dependent, including to give change to the payor.</summary>
        public global::FenvaTo.RestClient.Models.CurrencyAmount Amount { get; set; }
        /// <summary>The charges to apply to this Form of Payment before additional optional fees to apply.</summary>
        public global::FenvaTo.RestClient.Models.CurrencyAmount BaseAmount { get; set; }
        /// <summary>Boolean indicator where true indicates that the Payment will be treated as a deposit, and false indicates that it will not.</summary>
        public bool? DepositInd { get; set; }
        /// <summary>Any additional information that may need to be conveyed about payment.</summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Models.ExtendedPayment ExtendedPayment { get; set; }
        /// <summary>Associated fees that were charged to the Form of Payment in addition to the base amount.</summary>
        public global::FenvaTo.RestClient.Models.Fees Fees { get; set; }
        /// <summary>Identifies details on how the amount should be paid.</summary>
        public global::FenvaTo.RestClient.Models.FormOfPaymentIdentifier FormOfPaymentIdentifier { get; set; }
        /// <summary>Boolean indicator where true indicates that the Payment will be treated as a deposit, and false indicates that it will not.</summary>
        public bool? GuaranteeInd { get; set; }
        /// <summary>References to one or more Product Offers associated to this payment so that a unique amount can be applied or so that a specific Form of Payment and Amount can be applied to the associated Service depending on implementation.</summary>
        public List<global::FenvaTo.RestClient.Models.OfferIdentifier> OfferIdentifier { get; set; }
        /// <summary>Total sum of all associated taxes that apply in addition to the base amount and associated fees.</summary>
        public global::FenvaTo.RestClient.Models.Taxes Taxes { get; set; }
        /// <summary>One or more travelers associated to or using the associated Form of Payment.</summary>
        public List<global::FenvaTo.RestClient.Models.TravelerIdentifierRef> TravelerIdentifierRef { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Payment"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.Payment CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Payment is created directly, with no check of the marker.
            return new global::FenvaTo.RestClient.Models.Payment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base map is copied first, so the PaymentID fields are parsed along with the ones
            // below. A repeated key would throw when the dictionary is built.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"AgencyServiceFeeIdentifier", n => { AgencyServiceFeeIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AgencyServiceFeeIdentifier>(global::FenvaTo.RestClient.Models.AgencyServiceFeeIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Amount", n => { Amount = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                {"BaseAmount", n => { BaseAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                {"depositInd", n => { DepositInd = n.GetBoolValue(); } },
                {"ExtendedPayment", n => { ExtendedPayment = n.GetObjectValue<global::FenvaTo.RestClient.Models.ExtendedPayment>(global::FenvaTo.RestClient.Models.ExtendedPayment.CreateFromDiscriminatorValue); } },
                {"Fees", n => { Fees = n.GetObjectValue<global::FenvaTo.RestClient.Models.Fees>(global::FenvaTo.RestClient.Models.Fees.CreateFromDiscriminatorValue); } },
                {"FormOfPaymentIdentifier", n => { FormOfPaymentIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.FormOfPaymentIdentifier>(global::FenvaTo.RestClient.Models.FormOfPaymentIdentifier.CreateFromDiscriminatorValue); } },
                {"guaranteeInd", n => { GuaranteeInd = n.GetBoolValue(); } },
                {"OfferIdentifier", n => { OfferIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferIdentifier>(global::FenvaTo.RestClient.Models.OfferIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Taxes", n => { Taxes = n.GetObjectValue<global::FenvaTo.RestClient.Models.Taxes>(global::FenvaTo.RestClient.Models.Taxes.CreateFromDiscriminatorValue); } },
                {"TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written first, so they come before the payment fields in the
            // output.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AgencyServiceFeeIdentifier>("AgencyServiceFeeIdentifier", AgencyServiceFeeIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("Amount", Amount);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("BaseAmount", BaseAmount);
            writer.WriteBoolValue("depositInd", DepositInd);
            // The obsolete member is still written, so data read into it is passed back out.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ExtendedPayment>("ExtendedPayment", ExtendedPayment);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Fees>("Fees", Fees);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FormOfPaymentIdentifier>("FormOfPaymentIdentifier", FormOfPaymentIdentifier);
            writer.WriteBoolValue("guaranteeInd", GuaranteeInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferIdentifier>("OfferIdentifier", OfferIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Taxes>("Taxes", Taxes);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
        }
    }
}
#pragma warning restore CS0618
