using BrivoLio;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// How an NDC order is paid: the payment type ("CC" for a credit card, anything else is cash),
    /// the card and its billing address when paid by card, and the amount.
    /// </summary>
    public class GdsPaymentInfo
    {
        public string PaymentType { get; set; }

        public string CardNumber { get; set; }

        /// <summary>The card vendor code, e.g. "VI".</summary>
        public string CardType { get; set; }

        public string Expiry { get; set; }

        public string SecurityCode { get; set; }

        public string CardHolder { get; set; }

        public string BillingAddress { get; set; }

        public string BillingCity { get; set; }

        public string BillingPostal { get; set; }

        public string BillingCountry { get; set; }

        public MoneyValue Amount { get; set; }
    }
}
