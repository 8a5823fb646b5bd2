using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Ticket details.
    /// </summary>
    public sealed class TicketDto
    {
        /// <summary>
        /// Ticket ID.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; init; } = string.Empty;

        /// <summary>
        /// Ticket status.
        /// </summary>
        [JsonPropertyName("status")]
        public string Status { get; init; } = string.Empty;

        /// <summary>
        /// Ticket number.
        /// </summary>
        [JsonPropertyName("ticketNumber")]
        public string TicketNumber { get; init; } = string.Empty;

        /// <summary>
        /// Ticket issue date.
        /// </summary>
        [JsonPropertyName("issueDate")]
        public DateTime? IssueDate { get; init; }

        /// <summary>
        /// Total ticket price.
        /// </summary>
        [JsonPropertyName("total")]
        public MoneyDto Total { get; init; }

        /// <summary>
        /// Base ticket price.
        /// </summary>
        [JsonPropertyName("baseFare")]
        public MoneyDto BaseFare { get; init; }


        /// <summary>
        /// Taxes amount.
        /// </summary>
        [JsonPropertyName("taxes")]
        public MoneyDto Taxes { get; init; }

        /// <summary>
        /// Passenger tattoo.
        /// </summary>
        [JsonPropertyName("passengerId")]
        public string PassengerId { get; init; }

        /// <summary>
        /// Validating carrier code.
        /// </summary>
        [JsonPropertyName("validatingCarrier")]
        public string ValidatingCarrier { get; init; } = string.Empty;


        /// <summary>
        /// List of ticket coupons.
        /// </summary>
        [JsonPropertyName("coupons")]
        public IReadOnlyList<CouponDto> Coupons { get; init; } = Array.Empty<CouponDto>();
    }
}
