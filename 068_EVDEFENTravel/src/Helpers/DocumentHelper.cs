using System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Helpers
{
    /// <summary>
    /// Reads the kind of payment from a document's form of payment (FOP) text.
    /// </summary>
    public static class DocumentHelper
    {
        /// <summary>
        /// "CA..." or "CASH" is cash (CA), "XP..." is XP (taken as cash), "CC..." is a card; a blank
        /// or any other form of payment is Unknown.
        /// </summary>
        public static PaymentType GetPaymentType(string fop)
        {
            var value = fop?.Trim().ToUpperInvariant();
            if (string.IsNullOrEmpty(value)) return PaymentType.Unknown;
            if (value.StartsWith("CA", StringComparison.Ordinal)) return PaymentType.CA;
            if (value.StartsWith("XP", StringComparison.Ordinal)) return PaymentType.XP;
            if (value.StartsWith("CC", StringComparison.Ordinal)) return PaymentType.Card;
            return PaymentType.Unknown;
        }

        /// <summary>
        /// The payment of an EMD: the sale's form of payment when it has one, else the EMD's own.
        /// </summary>
        public static PaymentType GetPaymentType(GdsEmd emd, GdsDocSaleInfo salesInfo)
        {
            return GetPaymentType(string.IsNullOrWhiteSpace(salesInfo?.Fop) ? emd?.FOP : salesInfo.Fop);
        }

        /// <summary>
        /// The payment of a ticket: the sale's form of payment when it has one, else the ticket's own.
        /// </summary>
        public static PaymentType GetPaymentType(GdsTicket ticket, GdsDocSaleInfo salesInfo)
        {
            return GetPaymentType(string.IsNullOrWhiteSpace(salesInfo?.Fop) ? ticket?.FOP : salesInfo.Fop);
        }

        /// <summary>
        /// The payment of a refund: the sale's form of payment when it has one, else the refund's own.
        /// </summary>
        public static PaymentType GetPaymentType(RefundedTicket refund, GdsDocSaleInfo salesInfo)
        {
            return GetPaymentType(string.IsNullOrWhiteSpace(salesInfo?.Fop) ? refund?.Fop : salesInfo.Fop);
        }
    }
}
