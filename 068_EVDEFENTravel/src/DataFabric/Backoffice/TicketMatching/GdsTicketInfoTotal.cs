using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching
{
    /// <summary>
    /// One total of a GdsTicketInfo. Unlike MoneyValue it can be changed: a voided ticket is
    /// matched with its totals set to zero.
    /// </summary>
    public class GdsTicketInfoTotal
    {
        public decimal? Amount { get; set; }

        public string Currency { get; set; }

        public static GdsTicketInfoTotal From(MoneyValue value)
            => new() { Amount = value?.Amount, Currency = value?.Currency };
    }
}
