#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Request to return refund history information. You can specify the Form of Payment for the refund request.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class RefundHistoryAmount : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The base property</summary>
        public float? Base { get; set; }
        /// <summary>The cashAmountUsed property</summary>
        public float? CashAmountUsed { get; set; }
        /// <summary>The creditAmountUsed property</summary>
        public float? CreditAmountUsed { get; set; }
        /// <summary>The currencyCode property</summary>
        public string CurrencyCode { get; set; }
        /// <summary>The equivalent property</summary>
        public global::FenvaTo.RestClient.Models.CurrencyAmount Equivalent { get; set; }
        /// <summary>The refundCommissionAmount property</summary>
        public float? RefundCommissionAmount { get; set; }
        /// <summary>The refundCommissionPercent property</summary>
        public int? RefundCommissionPercent { get; set; }
        /// <summary>The refundFormOfPayment property</summary>
        public List<global::FenvaTo.RestClient.Models.FormOfPaymentDocumentHistoryType> RefundFormOfPayment { get; set; }
        /// <summary>The refundPenalty property</summary>
        public global::FenvaTo.RestClient.Models.CurrencyAmount RefundPenalty { get; set; }
        /// <summary>The refundTaxBreakdown property</summary>
        public List<global::FenvaTo.RestClient.Models.Tax> RefundTaxBreakdown { get; set; }
        /// <summary>The refundWaiverCode property</summary>
        public global::FenvaTo.RestClient.Models.WaiverCode RefundWaiverCode { get; set; }
        /// <summary>The totalRefund property</summary>
        public float? TotalRefund { get; set; }
        /// <summary>The totalTaxes property</summary>
        public float? TotalTaxes { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RefundHistoryAmount"/> and sets the default values.
        /// </summary>
        public RefundHistoryAmount()
        {
            // The dictionary starts empty, not null, so Serialize can always pass it to
            // WriteAdditionalData even when the object was built in code.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RefundHistoryAmount"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RefundHistoryAmount CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null check on the node; no discriminator is read, and a plain
            // RefundHistoryAmount is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RefundHistoryAmount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // All money fields are read as float, so amounts pass through single precision; a
            // value such as 1234567.89 may come back as 1234568 after a round trip.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"base", n => { Base = n.GetFloatValue(); } },
                {"cashAmountUsed", n => { CashAmountUsed = n.GetFloatValue(); } },
                {"creditAmountUsed", n => { CreditAmountUsed = n.GetFloatValue(); } },
                {"currencyCode", n => { CurrencyCode = n.GetStringValue(); } },
                {"equivalent", n => { Equivalent = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                {"refundCommissionAmount", n => { RefundCommissionAmount = n.GetFloatValue(); } },
                {"refundCommissionPercent", n => { RefundCommissionPercent = n.GetIntValue(); } },
                {"refundFormOfPayment", n => { RefundFormOfPayment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FormOfPaymentDocumentHistoryType>(global::FenvaTo.RestClient.Models.FormOfPaymentDocumentHistoryType.CreateFromDiscriminatorValue)?.AsList(); } },
                {"refundPenalty", n => { RefundPenalty = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                {"refundTaxBreakdown", n => { RefundTaxBreakdown = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Tax>(global::FenvaTo.RestClient.Models.Tax.CreateFromDiscriminatorValue)?.AsList(); } },
                {"refundWaiverCode", n => { RefundWaiverCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.WaiverCode>(global::FenvaTo.RestClient.Models.WaiverCode.CreateFromDiscriminatorValue); } },
                {"totalRefund", n => { TotalRefund = n.GetFloatValue(); } },
                {"totalTaxes", n => { TotalTaxes = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each float is written as it is held, so a value that lost precision on reading goes
            // back out with that loss.
            writer.WriteFloatValue("base", Base);
            writer.WriteFloatValue("cashAmountUsed", CashAmountUsed);
            writer.WriteFloatValue("creditAmountUsed", CreditAmountUsed);
            writer.WriteStringValue("currencyCode", CurrencyCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("equivalent", Equivalent);
            writer.WriteFloatValue("refundCommissionAmount", RefundCommissionAmount);
            // Written as an int, so the percent is always sent as a whole number.
            writer.WriteIntValue("refundCommissionPercent", RefundCommissionPercent);
            // A null list is passed to the writer unchanged rather than being turned into an empty
            // array.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FormOfPaymentDocumentHistoryType>("refundFormOfPayment", RefundFormOfPayment);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("refundPenalty", RefundPenalty);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Tax>("refundTaxBreakdown", RefundTaxBreakdown);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.WaiverCode>("refundWaiverCode", RefundWaiverCode);
            writer.WriteFloatValue("totalRefund", TotalRefund);
            writer.WriteFloatValue("totalTaxes", TotalTaxes);
            // Extra data is written last, after all known fields, so keys not mapped above survive
            // a read and write round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
