namespace EVDEFEN.Travel.Processor.Actions
{
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Xml.Linq;

    /// <summary>
    /// Fee connected with ticketing
    /// </summary>
    public class GdsTicketingFee
    {
        /// <summary>
        /// Order of charge
        /// </summary>
        public string GuaranteeType { get; set; }
        /// <summary>
        /// Cost of document
        /// </summary>
        public MoneyValue Amount { get; set; }
        /// <summary>
        /// Form of payment
        /// </summary>
        public string AccountData { get; set; }
        /// <summary>
        /// The charge is not paid when paying a commission
        /// </summary>
        public bool? IsNonCommission { get; set; }
        /// <summary>
        /// The charge is not refunded when the ticket is refunded
        /// </summary>
        public bool? IsNonRefundable { get; set; }
        /// <summary>
        /// Localized charge name
        /// </summary>
        public string Text { get; set; }
    }
}
