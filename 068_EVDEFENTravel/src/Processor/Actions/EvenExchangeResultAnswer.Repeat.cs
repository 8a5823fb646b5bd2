/*
 * Holds the per-ticket outcome of an even exchange. Each TicketForExchange wraps one GdsTicket
 * with its exchange flag, error text, US flag, tour code, endorsement, schedule-change flight and
 * coupon differences. EvenExchangeResultAnswer adds an array of these to the base action result
 * answer.
 */
using System;
using Newtonsoft.Json;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.Actions;

public class TicketForExchange
{
    private string _tourCode;
    private string _endorsement;

    [JsonConstructor]
    public TicketForExchange(GdsTicket ticket)
    {
        Ticket = ticket;
    }

    public GdsTicket Ticket { get; set; }
    public bool? Exchanged { get; set; }
    public string Error { get; set; }
    public bool IsUS { get; set; }

    public string TourCode
    {
        get { return _tourCode; }
        // Tour code and endorsement are stored upper-cased with the invariant culture, so "ab1" is
        // read back as "AB1", while null stays null.
        set { _tourCode = value?.ToUpperInvariant(); }
    }

    public string Endorsement
    {
        get { return _endorsement; }
        set { _endorsement = value?.ToUpperInvariant(); }
    }

    public string SchdChngFlight { get; set; }

    public HasMismatchedCouponsCondition.DifferenceV2[] Differences { get; set; }
}

public class EvenExchangeResultAnswer : EVDEFEN.Processor.Actions.ActionResultAnswer
{
    public TicketForExchange[] TicketsToExchange { get; set; }
}
