using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Marks a filed fare as the new fare of an exchange by adding the ticket to be exchanged to it
    /// ("TMU1EX1234567890123").
    /// </summary>
    public class CrypticAddTicketToPricingForExchangeFunction : CrypticPricingModifierFunction
    {
        public CrypticAddTicketToPricingForExchangeFunction(UapiSessionBase session) : base("TMU", session)
        {
        }

        public Task<bool> AddTicketInfoAsync(DataContext context, string sessionToken, GdsFixedPQ pq, TicketForExchange ticketToExchange, CancellationToken ct) =>
            UpdateAsync(context, sessionToken, pq?.CrypticTattoo, "EX" + ticketToExchange?.Ticket?.TicketNo, ct);
    }
}
