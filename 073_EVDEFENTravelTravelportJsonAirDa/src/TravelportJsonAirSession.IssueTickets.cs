/*
 * Issues tickets for a booking paid in cash. It first validates the booking's last price quotes
 * against the requested tickets, then books the payment through a workbench session on the PNR.
 * The checks run before any remote call: every quote must be plain cash with no card, each ticket
 * descriptor must match exactly one quote, and the passengers across all descriptors must equal
 * the booking's passengers. After that, a cash form of payment is added, the summed amount is
 * applied against the quotes' offer, and the changes are committed. The workbench is always
 * ignored afterwards. Finalization has no work to do and reports success.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Threading;

using System.ComponentModel.DataAnnotations;

using SimpleSOAPClient.Helpers;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
    using Sabre_Format;
    using Soap.TravelportJsonAir;

    public partial class TravelportJsonAirSession
    {
        protected override async Task<bool> OnIssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct)
        {
            var bookPQs = book.GetLastPQs(context);
            if (bookPQs == null) return false;
            // An empty quote list passes this check, because All is true on an empty sequence.
            if (!bookPQs.All(pq => pq.PlainFop == "CASH" && pq.Card == null)) return false;

            var sumToPay = new MoneyValue();
            foreach (var tt in toTicket)
            {
                // SingleOrDefault throws if two quotes share the tattoo; a missing quote makes the
                // whole issue fail.
                var ttPQ = bookPQs.SingleOrDefault(p => p.Tattoo == tt.PqTattoo);
                if (ttPQ == null) return false;

                var ttPaxCount = tt.PaxTattoos.Length;
                var pqToPay = ttPQ.GrandTotal(context);
                // When only some of the quote's passengers are ticketed, the share is Total per
                // passenger, and it must agree with the pro-rated grand total. For example,
                // PaxCount 3, GrandTotal 300, Total 100 and 2 tickets gives 200, which matches 300
                // / 3 * 2 = 200; otherwise the issue is refused.
                if (ttPaxCount != ttPQ.PaxCount)
                {
                    pqToPay  = ttPQ.Total * ttPaxCount;
                    if (pqToPay != (ttPQ.GrandTotal(context) / ttPQ.PaxCount * ttPaxCount)) return false;
                }

                sumToPay += pqToPay;
            }

            // The sorted comparison requires that every booking passenger is ticketed exactly
            // once: a passenger listed in two descriptors, or left out, makes the sequences
            // differ.
            var ttPaxIndexes = toTicket.SelectMany(tt => tt.PaxTattoos).Order().ToArray();
            var bookPaxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
            var bookPaxIndexes = bookPaxes.Select(p => p.PaxIndex).Order().ToArray();
            if (!ttPaxIndexes.SequenceEqual(bookPaxIndexes))
                return false;


            string fopId, fopGuidId;

            var (tvlSessionObject, tvlSessionReservation) = await WorkbenchOpenAsync(context, book.PNR, ct).ConfigureAwait(false);

            try
            {
                var fopFunc = new Function.AirWorkbenchAddFOPFunction(this);
                var fopResult = await fopFunc.AirWorkbenchAddCashFOPAsync(context, tvlSessionObject, ct).ConfigureAwait(false);
                fopId = fopResult?.FopId;
                if (fopId == null) throw new ApplicationException("AirWorkbenchAddCashFOPAsync returns no FOP ID");

                fopGuidId = fopResult?.FopGuidId;
                if (fopGuidId == null) throw new ApplicationException("AirWorkbenchAddCashFOPAsync returns no FOP GUID ID");

                {
                    OfferIDsFromPQs(bookPQs, out var offerId, out var offerOwner, out var offerBase64Id, out _);
                    var paymentFunc = new Function.AirWorkbenchApplyFOPFunction(this);
                    var paymentResult = await paymentFunc.AirWorkbenchApplyFOPAsync(context, tvlSessionObject, fopId, fopGuidId, sumToPay, offerId, offerOwner, offerBase64Id, ct).ConfigureAwait(false);
                    if (paymentResult == null) throw new ApplicationException("AirWorkbenchApplyFOPAsync returns with null");
                }

                var modifyReply = await WorkbenchCommitAsync(context, ct).ConfigureAwait(false);
                if(modifyReply == null)
                {
                    return false;
                }
            }
            finally
            {
                // Runs after the commit as well as on an exception or a null commit reply, so the
                // workbench session is always closed.
                await WorkbenchIgnoreAsync(context, ct).ConfigureAwait(false);
            }

            // Descriptors are marked processed only after the payment was committed.
            foreach (var tt in toTicket)
            {
                tt.Processed = true;
            }

            return true;
        }

        protected override Task<bool> OnFinalizeIssueTicketsAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }
    }
}
