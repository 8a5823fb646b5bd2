using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Refund ticket document. It holds the consumed and retained prices, the fare guarantee
    // policy, and the refund flags.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class DocumentTicketRefund : global::FenvaTo.RestClient.Models.Document, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Whether the agency settlement was not reported</summary>
        public bool? AgencySettlementNotReportedInd { get; set; }
        /// <summary>Contains information about the unused flight coupon(s) contained on a returned ticket.</summary>
        public ConsumedPriceDetail? ConsumedPrice { get; set; }
        /// <summary>ControlNumber of Refund Ticket</summary>
        public string? ControlNumber { get; set; }
        /// <summary>Contains the amounts and references used to calculate refund or exchange</summary>
        public FareGuaranteePolicy? FareGuaranteePolicy { get; set; }
        /// <summary>Document was HISTORIC at the supplier.</summary>
        public bool? HistoricInd { get; set; }
        /// <summary>Whether the ticket is partly refunded</summary>
        public bool? PartialRefundInd { get; set; }
        /// <summary>Defines whether a refund is guaranteed or not.</summary>
        public bool? RefundGuaranteedInd { get; set; }
        /// <summary>This is the amount the Supplier is retaining for the flight coupon/exchanged unused flight coupons.</summary>
        public SupplierRetainedPriceDetail? SupplierRetainedPrice { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentTicketRefund"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentTicketRefund CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected even though it is never read. This method always returns a
            // DocumentTicketRefund.
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentTicketRefund();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // This is built on top of the Document deserializers, and a duplicate key would throw.
            // The keys use exact casing: the object and control-number keys are PascalCase, the
            // flag keys are camelCase. A JSON key whose case differs falls into extra data instead
            // of the property.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"agencySettlementNotReportedInd", n => { AgencySettlementNotReportedInd = n.GetBoolValue(); } },
                {"ConsumedPrice", n => { ConsumedPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.ConsumedPriceDetail>(global::FenvaTo.RestClient.Models.ConsumedPriceDetail.CreateFromDiscriminatorValue); } },
                {"ControlNumber", n => { ControlNumber = n.GetStringValue(); } },
                {"FareGuaranteePolicy", n => { FareGuaranteePolicy = n.GetObjectValue<global::FenvaTo.RestClient.Models.FareGuaranteePolicy>(global::FenvaTo.RestClient.Models.FareGuaranteePolicy.CreateFromDiscriminatorValue); } },
                {"historicInd", n => { HistoricInd = n.GetBoolValue(); } },
                {"partialRefundInd", n => { PartialRefundInd = n.GetBoolValue(); } },
                {"refundGuaranteedInd", n => { RefundGuaranteedInd = n.GetBoolValue(); } },
                {"SupplierRetainedPrice", n => { SupplierRetainedPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail>(global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail.CreateFromDiscriminatorValue); } },
            };;
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null)
                throw new ArgumentNullException(nameof(writer));
            // The base Document is serialized first, then the refund fields are appended.
            base.Serialize(writer);
            writer.WriteBoolValue("agencySettlementNotReportedInd", AgencySettlementNotReportedInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ConsumedPriceDetail>("ConsumedPrice", ConsumedPrice);
            writer.WriteStringValue("ControlNumber", ControlNumber);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FareGuaranteePolicy>("FareGuaranteePolicy", FareGuaranteePolicy);
            writer.WriteBoolValue("historicInd", HistoricInd);
            writer.WriteBoolValue("partialRefundInd", PartialRefundInd);
            writer.WriteBoolValue("refundGuaranteedInd", RefundGuaranteedInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail>("SupplierRetainedPrice", SupplierRetainedPrice);
        }
    }
}
