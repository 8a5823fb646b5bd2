using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Ticket refund details.
    /// </summary>
    public sealed class TicketRefundDto
    {
        /// <summary>
        /// Fare amount.
        /// </summary>
        [JsonPropertyName("fare")]
        public MoneyDto Fare { get; init; }

        /// <summary>
        /// Penalty amount.
        /// </summary>
        [JsonPropertyName("penalty")]
        public MoneyDto Penalty { get; init; }

        /// <summary>
        /// Taxes amount.
        /// </summary>
        [JsonPropertyName("taxes")]
        public MoneyDto Taxes { get; init; }

        /// <summary>
        /// Tax details.
        /// </summary>
        [JsonPropertyName("taxDetails")]
        public IReadOnlyList<TicketRefundTaxDto> TaxDetails { get; init; } = Array.Empty<TicketRefundTaxDto>();
    }
}
