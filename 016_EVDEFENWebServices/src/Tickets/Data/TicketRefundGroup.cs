/*
 * Pairs a required refund result with the GDS tickets it covers; Tickets defaults to an empty
 * array.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Services.Tickets.Data;

public class TicketRefundGroup
{
    public required TicketRefund Refund { get; init; }

    public IReadOnlyList<GdsTicket> Tickets { get; init; } = Array.Empty<GdsTicket>();
}
