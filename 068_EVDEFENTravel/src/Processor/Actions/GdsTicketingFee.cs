/*
 * Plain data holder describing a ticketing fee; it has no logic, and its two nullable flags allow
 * an unset value besides true and false.
 */
using BrivoLio;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsTicketingFee
    {
        public string AccountData { get; set; }

        public MoneyValue Amount { get; set; }

        public string GuaranteeType { get; set; }

        public bool? IsNonCommission { get; set; }

        public bool? IsNonRefundable { get; set; }

        public string Text { get; set; }
    }
}
