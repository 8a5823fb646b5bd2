/*
 * Action result that also carries an array of tickets for exchange.
 */
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class EvenExchangeResultAnswer : ActionResultAnswer
    {
        public TicketForExchange[] TicketsToExchange { get; set; }
    }
}
