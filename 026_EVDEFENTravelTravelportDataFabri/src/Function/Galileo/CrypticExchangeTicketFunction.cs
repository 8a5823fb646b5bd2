/*
 * Issues the exchange ticket by sending "TKPFEX" followed by the pricing tattoo, and reports only
 * whether the host answered.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Issues the new ticket of an exchange from the filed fare that carries the exchanged ticket
    /// ("TKPFEX1").
    /// </summary>
    public class CrypticExchangeTicketFunction : CrypticPricingModifierFunction
    {
        public CrypticExchangeTicketFunction(UapiSessionBase session) : base("TKPFEX", session)
        {
        }

        public async Task<bool> ExchangeTicketAsync(DataContext context, string sessionToken, string pricingTattoo, CancellationToken ct)
        {
            // A blank tattoo returns false without calling the host.
            if (string.IsNullOrWhiteSpace(pricingTattoo))
                return false;
            FunctionName = "TKPFEX" + pricingTattoo.Trim();
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            // Any non-empty reply counts as success; its text is not inspected.
            return resp?.Length > 0;
        }
    }
}
