/*
 * Takes a snapshot of a booking's flight segments and ticket numbers at construction, then
 * compares it against a fresh response parsed by a GdsSession. Segments are checked first; a
 * mismatch records a segment history item and returns at once, so tickets are not compared.
 * Otherwise ticket numbers are compared, and new or lost tickets record a ticket history item. The
 * async and sync methods follow the same steps.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class BookChangeCheck
    {
        /// <summary>
        /// Reads the segments and tickets once from the stored booking. Later checks compare
        /// against these arrays, so the object must be built before the booking is refreshed.
        /// </summary>
        public BookChangeCheck(DataContext context, GdsBooking book)
        {
            Pnr = book.PNR;
            BookDate = book.BookDate;
            SegmentDescriptors = book.GetAllFlightSegments(context, false).Select(x => new FlightSegmentDescriptor(x)).ToArray();
            var tickets = book.GetTickets(context, false);
            ActualTicketNumbers = tickets.Where(x => x.IsActual).Select(x => x.TicketNo).ToArray();
            AllTicketNumbers = tickets.Select(x => x.TicketNo).ToArray();
        }

        public string Pnr { get; set; }
        public System.DateTime BookDate { get; set; }

        public string[] ActualTicketNumbers { get; }
        public string[] AllTicketNumbers { get; }

        public FlightSegmentDescriptor[] SegmentDescriptors { get; }

        /// <summary>
        /// Parses segments, all tickets and actual tickets from the response using the stored PNR
        /// and booking date. It returns true on the first kind of difference found, after its
        /// history record has been awaited.
        /// </summary>
        public async Task<bool> IsChangedAsync(DataContext context, GdsSession gdsSession, object response, CancellationToken ct)
        {
            var bookSegmentDescriptors = gdsSession.ParseFlightSegmentDescriptors(context, Pnr, BookDate, response);
            var bookAllTicketNumbers = gdsSession.ParseAllTicketNumbers(context, Pnr, response);
            var bookActualTicketNumbers = gdsSession.ParseActualTicketNumbers(context, Pnr, response);

            // A different count alone is enough; equal counts still fall back to comparing the
            // string hashes of the two descriptor arrays.
            if (bookSegmentDescriptors.Length != SegmentDescriptors.Length || bookSegmentDescriptors.GetStringHash() != SegmentDescriptors.GetStringHash())
            {
                await HistoryItemBookSegmentsChanged.RecordAsync(context, gdsSession, SegmentDescriptors, bookSegmentDescriptors, ct)
                    .ConfigureAwait(false);
                return true;
            }

            // Except works as a set difference and blank numbers are dropped. For example, with
            // snapshot all {A,B}, actual {A} and response all {A,B,C}, actual {B,C}, the new
            // numbers are {C} and the lost numbers are {A}. The history item receives only the two
            // actual-ticket lists.
            var newTicketNumbers = bookAllTicketNumbers.Except(AllTicketNumbers).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            var lostActualNumbers = ActualTicketNumbers.Except(bookActualTicketNumbers).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();

            if (newTicketNumbers.Length != 0 || lostActualNumbers.Length != 0)
            {
                Log.ForContext<BookChangeCheck>().Debug("newTicketNumbers: {NewTicketNumbers}\nlostActualNumbers: {LostActualNumbers}", string.Join(",", newTicketNumbers), string.Join(",", lostActualNumbers));
                await HistoryItemBookTicketsChanged.RecordAsync(context, gdsSession, ActualTicketNumbers, bookActualTicketNumbers, ct).ConfigureAwait(false);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Synchronous counterpart of IsChangedAsync. It uses the same comparisons but calls the
        /// static hash helper and the blocking Record methods.
        /// </summary>
        public bool IsChanged(DataContext context, GdsSession gdsSession, object response) {
            FlightSegmentDescriptor[] segments      = gdsSession.ParseFlightSegmentDescriptors(context, Pnr, BookDate, response);
            string[]                  allTickets    = gdsSession.ParseAllTicketNumbers(context, Pnr, response);
            string[]                  actualTickets = gdsSession.ParseActualTicketNumbers(context, Pnr, response);
            if (segments.Length != SegmentDescriptors.Length ||
                FlightSegmentDescriptorHelper.GetStringHash(segments) != FlightSegmentDescriptorHelper.GetStringHash(SegmentDescriptors)) {
                HistoryItemBookSegmentsChanged.Record(context, gdsSession, SegmentDescriptors, segments);
                return true;
            }

            string[] newTicketNumbers   = allTickets.Except(AllTicketNumbers).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            string[] lostActualNumbers = ActualTicketNumbers.Except(actualTickets).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            if (newTicketNumbers.Length != 0 || lostActualNumbers.Length != 0) {
                Log.ForContext<BookChangeCheck>().Debug("newTicketNumbers: {NewTicketNumbers}\nlostActualNumbers: {LostActualNumbers}"
                    , string.Join(",", newTicketNumbers)
                    , string.Join(",", lostActualNumbers));
                HistoryItemBookTicketsChanged.Record(context, gdsSession, ActualTicketNumbers, actualTickets);
                return true;
            }

            return false;
        }
    }
}
