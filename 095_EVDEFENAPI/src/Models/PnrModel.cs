/*
 * Groups a PNR with its GDS and its tickets, each ticket carrying its number and fare components.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Models;

public class PnrModel
{
    public string Pnr { get; set; }
    public TicketModel[] TicketModels { get; set; }
    public GdsEnum Gds { get; set; }
}

public class TicketModel
{
    public string TicketNo { get; set; }
    public GdsFareComponent[] FareComponents { get; set; }
}
