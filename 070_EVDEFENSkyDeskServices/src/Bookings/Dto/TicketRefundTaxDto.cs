using System.Text.Json.Serialization;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Ticket refund tax details.
    /// </summary>
    public sealed class TicketRefundTaxDto
    {
        /// <summary>
        /// Tax code.
        /// </summary>
        [JsonPropertyName("code")]
        public string Code { get; init; } = string.Empty;

        /// <summary>
        /// Tax amount.
        /// </summary>
        [JsonPropertyName("amount")]
        public MoneyDto Amount { get; init; }
    }
}
