/*
 * Reconciles a booking's tickets with the bookings it was split into. For each unchecked split
 * fact, SplitAnalyzeAsync loads the split-to booking in a child data context. It marks the first
 * parent ticket that also appears in the child as deleted from the parent, flags the fact as
 * checked and saves the parent booking. BuildBookSequenceAsync walks a booking and its split
 * targets recursively, collecting each booking once into a list kept on the instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Serilog;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class SplitProcessing
    {
        public async Task SplitAnalyzeAsync(DataContext dataContext, GdsBooking book, CancellationToken ct)
        {
            //If no incomplete split records -> return
            if (book.SplitFacts == null || book.SplitFacts.Length == 0 ||
                book.SplitFacts.All(x => x.IsChecked))
                return;

            // Reached only when at least one split fact is still unchecked.
            _logger.Debug("SplitAnalyzeAsync {Pnr}", book.PNR);

            //Get book tickets via tiny to prevent additional fetch of the complete tickets (heavy operation)
            var tinyTickets = await book.GetTicketsAsync(dataContext, ct);

            //Analysing all parts
            await using (var context = new DataContext(dataContext, true))
            {
                // Set on the child context before any split booking is fetched through it.
                context.BackendHints = BackendHintEnum.RetrieveRelatedObjects;

                //Apply ticket deletion fact for each unchecked split
                foreach (var splitFact in book.SplitFacts.Where(x => !x.IsChecked))
                {
                    // The token on the context means a second fact with the same SplitTo is
                    // skipped in this run and stays unchecked. The token is added before the
                    // fetch, so a failed fetch still blocks a repeat of that locator.
                    if (context.HasToken("SplitFactAnalyzed_" + splitFact.SplitTo))
                        continue; //PNR already analyzed

                    context.AddToken("SplitFactAnalyzed_" + splitFact.SplitTo);


                    var splitBook = await GdsBooking.GetBookingAsync(context, book.GdsType, splitFact.SplitTo, null,
                        false, ct);

                    // The fact is left unchecked, so a later run tries it again.
                    if (splitBook == null)
                    {
                        _logger.Warning("Cannot get PNR {Pnr} for split investigation", splitFact.SplitTo);
                        continue;
                    }

                    // Only Synchronized or NotExists bookings go on; in any other state the fact
                    // stays unchecked.
                    if (splitBook.SyncState != SyncStateEnum.Synchronized && splitBook.SyncState != SyncStateEnum.NotExists)
                    {
                        _logger.Warning("Cannot get PNR {Pnr} for split investigation due SyncState {SyncState}",
                            splitFact.SplitTo, splitBook.SyncState);
                        continue;
                    }

                    var childBookTickets = await splitBook.GetTicketsAsync(context, ct);

                    // The break stops the loop at the first match, so at most one ticket is marked
                    // per split fact. Tickets already flagged as deleted are skipped.
                    foreach (var tinyTicket in tinyTickets)
                    {
                        if (tinyTicket.IsDeletedFromPnr == false && childBookTickets.Any(x => x.TicketNo == tinyTicket.TicketNo))
                        {
                            tinyTicket.IsDeletedFromPnr = true;

                            //Manually set PaxIndex until tiny ticket alteration will alter pax id dynamically
                            tinyTicket.PaxIndex = "split";

                            // Saved through the outer dataContext, not the child context used for
                            // the lookups.
                            await tinyTicket.SaveAsync(dataContext, false, ct);
                            _logger.Information("Tiny ticket {TicketNo} on {Pnr} marked as deleted due split",
                                tinyTicket.TicketNo, book.PNR);

                            break;
                        }
                    }

                    // Set even when no ticket matched, so the fact is not looked at again.
                    splitFact.IsChecked = true;
                }

                // Persists the updated IsChecked flags. It saves the booking without its children,
                // and the tickets were saved one by one above.
                await book.SaveWithoutChildrenAsync(context, ct);
            }
        }

        /// <summary>
        /// Depth-first walk. The booking is added before recursing, so a split chain that loops
        /// back ends when Contains finds it. Each split target is looked up first among objects the
        /// context already holds, by PNR, and fetched only if it is not there.
        /// </summary>
        private async Task BuildBookSequenceAsync([NotNull] DataContext context, [NotNull] GdsBooking book, CancellationToken ct)
        {
            if (_bookSequence.Contains(book)) return;
            _bookSequence.Add(book);

            if (book.SplitFacts?.Length > 0)
            {
                foreach (var splitFact in book.SplitFacts)
                {
                    var splitBook =
                        context.GetObjects<GdsBooking>().FirstOrDefault(x => x.PNR == splitFact.SplitTo) ??
                        await GdsBooking.GetBookingAsync(context, book.GdsType, splitFact.SplitTo, null, true, ct);

                    if (splitBook == null)
                    {
                        _logger.Warning("Cannot get PNR {Pnr} for split investigation", splitFact.SplitTo);
                        continue;
                    }

                    await BuildBookSequenceAsync(context, splitBook, ct);
                }
            }
        }

        /// <summary>
        /// Accumulates across calls on the same instance; nothing here clears it.
        /// </summary>
        private readonly List<GdsBooking> _bookSequence = new List<GdsBooking>();
        private readonly ILogger _logger = Log.ForContext<SplitProcessing>();
    }
}
