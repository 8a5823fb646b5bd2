#region Using

using System;
using System.Linq;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Messaging;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Travel.Processor.History;
using DataContext = BrivoLio.DataContext;

#endregion Using

namespace EVDEFEN.Travel.Processor.Actions
{
    public partial class IssueTicketAction : GdsActionBase
    {
        /// <summary>
        /// Returns null when no ticketing PCC is set, "STOP" when the commission rules ask for no
        /// action, otherwise the rule's value, which may itself be null.
        /// </summary>
        private async Task<string> GetCommissionAsync(StorePnrsAction.PricingQueueStoreResults pricinigQueueStoreResult)
        {
            if (ticketPcc is null)
            {
                return null;
            }

            var commissionResult = await CommissionAgreement.GetCommissionResultAsync(context, workItem, book, pricinigQueueStoreResult.pq, ticketPcc, ct).ConfigureAwait(false);

            // A null commissionResult is not treated as "do nothing"; it yields a null commission
            // rather than "STOP".
            String commission = commissionResult?.DoNothing == true ? "STOP" : commissionResult?.Value;

            // Logs the final commission string, so a "STOP" result is logged as "STOP".
            Logger.Debug("Calculated by module commission: {Commission}\nFor PQ:\n{Pq}", commission, pricinigQueueStoreResult.pq.Display(GdsPQ.DisplayFlags.All, 0, " "));
            return commission;
        }
    }
}
