/*
 * Two ways of getting the commission text for ticket issuing: asking the commission agreement
 * module for this booking, fare quote and ticketing PCC, or returning the commission already
 * stored on the fare quote. Both return a task of string, with null meaning no commission was
 * found.
 */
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
        private static async Task<string> TryGetCommissionFromModule(DataContext context, EVDEFEN.Processor.WorkItem workItem, GdsBooking book, GdsFixedPQ pq, string ticketPcc, System.Threading.CancellationToken ct)
        {
            // A null ticketing PCC skips the agreement lookup entirely and returns null.
            if (ticketPcc is null)
            {
                return null;
            }

            var commissionResult = await CommissionAgreement.GetCommissionResultAsync(context, workItem, book, pq, ticketPcc, ct).ConfigureAwait(false);

            // A DoNothing result becomes the marker "STOP". Otherwise the result's Value is used,
            // and a null result yields null.
            String commission = commissionResult?.DoNothing == true ? "STOP" : commissionResult?.Value;

            // Logs the outcome together with the full display of the fare quote, including when
            // the commission is null.
            Serilog.Log.ForContext<IssueTicketAction>().Debug("Calculated by module commission: {Commission}\nFor PQ:\n{Pq}", commission, pq.Display(GdsPQ.DisplayFlags.All, 0, " "));
            return commission;
        }

        /// <summary>
        /// The commission stored with the fare quote itself, as given to the GDS ("12.50" or "5%").
        /// </summary>
        private static Task<string> TryGetCommissionFromStoredFare(GdsFixedPQ pq, DataContext context, System.Threading.CancellationToken ct) =>
            Task.FromResult(pq.Commission);
    }
}
