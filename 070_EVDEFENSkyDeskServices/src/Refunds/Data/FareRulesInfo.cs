/*
 * Pairs a ticket's refund fare rule with the flight segments it covers; Segments defaults to empty
 * rather than null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Refunds.Data;

public class FareRulesInfo
{
    [JsonProperty(PropertyName = "refundFareRules")]
    public required Web.Services.Tickets.Data.TicketRefundFareRule RefundFareRule { get; init; }

    [JsonProperty("segments")]
    public IReadOnlyList<FlightSegmentInfo> Segments { get; init; } = Array.Empty<FlightSegmentInfo>();
}
