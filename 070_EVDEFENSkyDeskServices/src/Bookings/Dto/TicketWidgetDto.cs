using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using EVDEFEN.Travel.Services.Tickets.Data;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Ticket widget details.
    /// </summary>
    public sealed class TicketWidgetDto
    {
        /// <summary>
        /// Ticket number.
        /// </summary>
        [JsonPropertyName("ticketNumber")]
        public string TicketNumber { get; init; } = string.Empty;

        /// <summary>
        /// Ticket conjunction information.
        /// </summary>
        [JsonPropertyName("ticketConjunction")]
        public string TicketConjunction { get; set; }

        /// <summary>
        /// Passenger tattoo.
        /// </summary>
        [JsonPropertyName("passengerId")]
        public string PassengerId { get; init; } = string.Empty;

        /// <summary>
        /// Passenger full name.
        /// </summary>
        [JsonPropertyName("passengerName")]
        public string PassengerName { get; init; } = string.Empty;

        /// <summary>
        /// Passenger title.
        /// </summary>
        [JsonPropertyName("passengerTitle")]
        public string PassengerTitle { get; init; }

        /// <summary>
        /// Passenger type code.
        /// </summary>
        [JsonPropertyName("passengerType")]
        public string PassengerType { get; init; } = string.Empty;

        /// <summary>
        /// Ticket status.
        /// </summary>
        [JsonPropertyName("status")]
        public string Status { get; init; } = string.Empty;


        /// <summary>
        /// Ticket issue date.
        /// </summary>
        [JsonPropertyName("issueDate")]
        public DateTime? IssueDate { get; init; }

        /// <summary>
        /// Ticket issue local time difference.
        /// </summary>
        public int IssueTimeDifference { get; init; }

        /// <summary>
        /// Ticket issue local time difference.
        /// </summary>
        public int? IssueTimeLocalDifference { get; init; }

        /// <summary>
        /// Ticket issue sabre time difference.
        /// </summary>
        public int? IssueTimeSabreDifference { get; init; }


        /// <summary>
        /// Passenger travel document home city code.
        /// </summary>
        [JsonPropertyName("homeCityCode")]
        public string HomeCityCode { get; init; }

        /// <summary>
        /// Total ticket price.
        /// </summary>
        [JsonPropertyName("total")]
        public MoneyDto Total { get; init; }

        /// <summary>
        /// Indication that ticket is voided.
        /// </summary>
        [JsonPropertyName("isVoided")]
        public bool IsVoided { get; set; }

        /// <summary>
        /// Indication that ticket is refunded.
        /// </summary>
        [JsonPropertyName("isRefunded")]
        public bool IsRefunded { get; set; }

        /// <summary>
        /// Voided date.
        /// </summary>
        [JsonPropertyName("voidedDate")]
        public DateTime? VoidedDate { get; init; }

        /// <summary>
        /// Refunded date.
        /// </summary>
        [JsonPropertyName("refundedDate")]
        public DateTime? RefundedDate { get; init; }

        /// <summary>
        /// Refund amount.
        /// </summary>
        [JsonPropertyName("refundTotal")]
        public MoneyDto RefundTotal { get; init; }


        /// <summary>
        /// Issuer PCC.
        /// </summary>
        [JsonPropertyName("pcc")]
        public string Pcc { get; init; }

        /// <summary>
        /// Issuer IATA.
        /// </summary>
        [JsonPropertyName("iata")]
        public string Iata { get; init; }

        /// <summary>
        /// GDS record locator.
        /// </summary>
        [JsonPropertyName("pnr")]
        public string Pnr { get; init; }


        /// <summary>
        /// Validating carrier code.
        /// </summary>
        [JsonPropertyName("validatingCarrier")]
        public string ValidatingCarrier { get; init; }

        /// <summary>
        /// Base ticket price.
        /// </summary>
        [JsonPropertyName("baseFare")]
        public MoneyDto BaseFare { get; init; }

        /// <summary>
        /// Ticket equivalent amount.
        /// </summary>
        [JsonPropertyName("equivFare")]
        public MoneyDto EquivFare { get; init; }

        /// <summary>
        /// Taxes amount.
        /// </summary>
        [JsonPropertyName("taxes")]
        public MoneyDto Taxes { get; init; }

        /// <summary>
        /// Fare calculation data.
        /// </summary>
        [JsonPropertyName("fareCalculation")]
        public string FareCalculation { get; init; }

        /// <summary>
        /// Ticket endorsement.
        /// </summary>
        [JsonPropertyName("endorsement")]
        public string Endorsement { get; init; }

    
        /// <summary>
        /// Tour operator code.
        /// </summary>
        [JsonPropertyName("tourCode")]
        public string TourCode { get; init; }

        /// <summary>
        /// Form of payment.
        /// </summary>
        [JsonPropertyName("fop")]
        public string Fop { get; init; }

        /// <summary>
        /// Original ticket number.
        /// </summary>
        [JsonPropertyName("originalTicketNo")]
        public string OriginalTicketNo { get; init; }

        /// <summary>
        /// Original ticket issue date.
        /// </summary>
        [JsonPropertyName("originalIssueDate")]
        public DateTime? OriginalIssueDate { get; init; }

        /// <summary>
        /// Original issue city.
        /// </summary>
        [JsonPropertyName("originalIssueCity")]
        public string OriginalIssueCity { get; init; }

        /// <summary>
        /// In exchange of ticket number.
        /// </summary>
        [JsonPropertyName("inExchangeOfTicketNo")]
        public string InExchangeOfTicketNo { get; init; }

        /// <summary>
        /// Exchange add value amount.
        /// </summary>
        [JsonPropertyName("exchangeAddValue")]
        public MoneyDto ExchangeAddValue { get; set; }


        /// <summary>
        /// GDS user ID which issue the ticket.
        /// </summary>
        [JsonPropertyName("author")]
        public string Author { get; init; }

        /// <summary>
        /// Date and time of the last GDS sync.
        /// </summary>
        [JsonPropertyName("lastSyncTime")]
        public DateTime? LastSyncTime { get; init; }

        /// <summary>
        /// Date and time of the last successful GDS sync.
        /// </summary>
        [JsonPropertyName("lastSuccessSyncTime")]
        public DateTime? LastSuccessSyncTime { get; init; }


        /// <summary>
        /// Marketing carrier code.
        /// </summary>
        [JsonPropertyName("carrier")]
        public string CarrierCode { get; init; }


        /// <summary>
        /// Ticket refund details.
        /// </summary>
        [JsonPropertyName("refund")]
        public TicketRefundDto Refund { get; init; }

        /// <summary>
        /// Tax details.
        /// </summary>
        [JsonPropertyName("taxDetails")]
        public IReadOnlyList<TicketDetailedTax> TaxDetails { get; init; } = Array.Empty<TicketDetailedTax>();


        /// <summary>
        /// List of ticket coupons.
        /// </summary>
        [JsonPropertyName("coupons")]
        public IReadOnlyList<CouponWidgetDto> Coupons { get; init; } = Array.Empty<CouponWidgetDto>();
    }
}
