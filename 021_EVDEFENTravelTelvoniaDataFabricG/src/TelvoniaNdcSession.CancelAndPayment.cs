/*
 * Cancels and pays for NDC orders held in a GdsBooking through the Telvonia NDC functions.
 * Cancellation sends an order cancel request and turns its response into a GdsFunctionResult.
 * Payment only handles ticketing items that cover every passenger of a price quote, checks each
 * quote and sums the amount due. It then adds one cash payment to the order and marks the items
 * processed from the ticket documents in the returned order view.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using SoapWebServices.Telvonia.Ndc;
using Serilog;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.Processor.Actions;
using static EVDEFEN.Travel.DataFabric.Gds.GdsSession;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    // ReSharper disable once InconsistentNaming
    public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
    {
        public async Task<GdsFunctionResult> GdsCancelAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var nf = new NdcOrderCancelFunction(this);

            var rs = await nf.NdcOrderCancelVoidAsync(context, book.NdcOrderId, ct).ConfigureAwait(false);
            // SingleOrDefault throws if the response holds more than one OrderCancelRSResponse,
            // while none at all or a null response gives null.
            var ndcOrderCancelRS = rs?.Items?.OfType<OrderCancelRSResponse>().SingleOrDefault();
            // When the cancel fails, the session's LastCommandError becomes the failure result.
            return ndcOrderCancelRS != null ? new GdsFunctionResult(true) : new GdsFunctionResult(this.LastCommandError);
        }

        public async Task<bool> GdsPaymentAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket,
            PrintRequestEnum printRequest, CancellationToken ct)
        {
            var itemsAllPax = toTicket
                .Where(item => item.PqWithAllPax)
                .ToArray();

            var itemsNotAllPax = toTicket
                .Where(item => !item.PqWithAllPax)
                .ToArray();
            // These items are never charged and stay unprocessed, so the final All check returns
            // false whenever one exists.
            foreach (var item in itemsNotAllPax)
            {
                item.Error = "Payment is supported by NDC only for entire order item, payment by passenger(s) is not possible, but PqWithAllPax = false";
                item.Processed = false;
            }

            var pqs = book.GetLastPQs(context, false);

            // Every early return false leaves Processed on the all-pax items unchanged.
            if (pqs == null)
                return false;
            MoneyValue toPay = null;

            foreach (var tt in itemsAllPax)
            {
                // SingleOrDefault throws if two quotes share this tattoo.
                var ttPq = pqs.SingleOrDefault(pq => pq.Tattoo == tt.PqTattoo);
                if (ttPq == null)
                {
                    Log.ForContext<TelvoniaNdcSession>().Debug("PQ with tattoo {Tattoo} not found", tt.PqTattoo);
                    return false;
                }

                if (ttPq.Card != null)
                {
                    Log.ForContext<TelvoniaNdcSession>().Debug("Card FOP(s) currently is not supported");
                    return false;
                }

                // Upper-casing makes the CASH check case-insensitive, so "cash" passes as well.
                var plainFop = ttPq.PlainFop?.ToUpperInvariant();
                if (string.IsNullOrWhiteSpace(plainFop))
                {
                    Log.ForContext<TelvoniaNdcSession>().Debug("Plain FOP is not set for PQ {Tattoo}", ttPq.Tattoo);
                    return false;
                }

                if (plainFop != "CASH")
                {
                    Log.ForContext<TelvoniaNdcSession>().Debug("Plain FOP {FOP} currently is not supported, CASH expected only", plainFop);
                    return false;
                }

                // Both lists are sorted before joining, so only the set of passengers matters:
                // tattoos 2,1 and indexes 1,2 both give "1, 2".
                var paxIndexesOfTt = string.Join(", ", tt.PaxTattoos.OrderBy(t => t).ToArray());
                var paxIndexesOfPq = string.Join(", ", ttPq.PaxIndexes.OrderBy(t => t).ToArray());
                if (paxIndexesOfTt != paxIndexesOfPq)
                {
                    Log.ForContext<TelvoniaNdcSession>().Debug("ToTicket passenger indexes {Tattoos} differ from PQ's passenger indexes {Tattoos} for PQ {Tattoo}",
                        paxIndexesOfTt, paxIndexesOfPq, ttPq.Tattoo);
                    return false;
                }

                // The quote total is per passenger, so it is multiplied by the passenger count and
                // summed over items. For example, 100 for 2 passengers plus 50 for 1 passenger
                // gives 250. With no all-pax items, toPay stays null.
                var ttPayment = ttPq.Total * tt.PaxTattoos.Count();
                if (toPay == null)
                    toPay = ttPayment;
                else
                    toPay += ttPayment;
            }

            var af = new NdcAddPaymentFunction(this, book);
            var orderViewRs = await af.NdcOrderChangeAddCashPaymentAsync(context, toPay, itemsAllPax.Select(tst => tst.PqTattoo).ToArray(), ct);
            
            if (orderViewRs == null)
                return false;
            var gdsOldTinyTickets = await book.GetTicketsAsync(context, ct);

            // Builds a list that pairs each passenger reference with a ticket number cut by
            // Left(13), with one pair per ticket document.
            var newTicketNumbersByPaxes = (
                orderViewRs
                    .Items
                    ?.OfType<OrderViewRSResponse>()
                    .SingleOrDefault()
                )
                ?.TicketDocInfos
                ?.SelectMany(di => di.TicketDocument.Select(d => new Tuple<string, string>(di.PassengerReference, d.TicketDocNbr.Left(13))))
                .ToArray();


            if (newTicketNumbersByPaxes == null)
                return false;

            foreach (var tst in itemsAllPax)
            {
                // An item counts as processed only if every one of its passenger tattoos matches
                // the passenger reference of at least one new ticket.
                tst.Processed = tst.PaxTattoos.All(pt => newTicketNumbersByPaxes.Any(x => x.Item1 == pt));
            }

            // The result is true only if all items, including the rejected ones, were processed.
            return toTicket.All(tt => tt.Processed);
        }
    }
}
