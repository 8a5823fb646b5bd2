/*
 * Action result holding the tickets chosen for refund; the list may be null.
 */
using Newtonsoft.Json;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions;
public class RefundTicketResultAnswer : ActionResultAnswer
{
    public TicketToRefund[]? TicketsToRefund { get; set; }
}
