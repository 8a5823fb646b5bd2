/*
 * Takes a snapshot of a booking's flight segments and ticket numbers when it is constructed, then
 * compares that snapshot with a GDS response to decide whether the booking changed. The
 * constructor reads the stored booking through the DataContext. IsChanged parses the response
 * through the GdsSession and checks segments first, then tickets. On the first difference it
 * records a matching history item and returns true.
 */
using System;
using System.Linq;

using NCrontab;

using Serilog;

using BrivoLio;
using EVDEFEN.Processor;

using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.DataFabric.Gds {
	public class BookChangeCheck {
		/// <summary>
		/// Both ticket arrays come from one GetTickets call, so ActualTicketNumbers is always a
		/// subset of AllTicketNumbers.
		/// </summary>
		public BookChangeCheck(DataContext context, GdsBooking book) {
			Pnr                  = book.PNR;
			BookDate             = book.BookDate;
			SegmentDescriptors   = book.GetAllFlightSegments(context, false).Select(x => new FlightSegmentDescriptor(x)).ToArray();
			GdsTicketTiny[] tickets = book.GetTickets(context, false);
			ActualTicketNumbers  = tickets.Where(x => x.IsActual).Select(x => x.TicketNo).ToArray();
			AllTicketNumbers     = tickets.Select(x => x.TicketNo).ToArray();
		}

		public string Pnr { get; set; }

		public DateTime BookDate { get; set; }

		public string[] ActualTicketNumbers { get; }

		public string[] AllTicketNumbers { get; }

		public FlightSegmentDescriptor[] SegmentDescriptors { get; }

		public bool IsChanged(DataContext context, GdsSession gdsSession, object response) {
			// All three parses run before any comparison, even when the segment check alone
			// decides the result.
			FlightSegmentDescriptor[] segments      = gdsSession.ParseFlightSegmentDescriptors(context, Pnr, BookDate, response);
			string[]                  allTickets    = gdsSession.ParseAllTicketNumbers(context, Pnr, response);
			string[]                  actualTickets = gdsSession.ParseActualTicketNumbers(context, Pnr, response);
			// The length check short-circuits the hash comparison; equal counts with equal hashes
			// count as unchanged.
			if (segments.Length != SegmentDescriptors.Length ||
			    FlightSegmentDescriptorHelper.GetStringHash(segments) != FlightSegmentDescriptorHelper.GetStringHash(SegmentDescriptors)) {
				HistoryItemBookSegmentsChanged.Record(context, gdsSession, SegmentDescriptors, segments);
				return true;
			}

			// Except is set-based, so duplicates collapse, and blank numbers are ignored. Example:
			// snapshot All {A,B} and Actual {A}, with response all {A,B,C} and actual {B}, gives
			// new {C} and lost {A}, so the booking counts as changed.
			string[] newTicketNumbers   = allTickets.Except(AllTicketNumbers).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
			string[] lostActualNumbers = ActualTicketNumbers.Except(actualTickets).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
			if (newTicketNumbers.Length != 0 || lostActualNumbers.Length != 0) {
				Log.ForContext<BookChangeCheck>().Debug("newTicketNumbers: {NewTicketNumbers}\nlostActualNumbers: {LostActualNumbers}"
					, string.Join(",", newTicketNumbers)
					, string.Join(",", lostActualNumbers));
				// The history item receives the actual-ticket lists even when only a new ticket
				// number triggered the change.
				HistoryItemBookTicketsChanged.Record(context, gdsSession, ActualTicketNumbers, actualTickets);
				return true;
			}

			return false;
		}
	}
}
