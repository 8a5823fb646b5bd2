using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession
	{
		/// <summary>
		/// Fills the booking from one itinerary read: locator, booking date, PCCs and author first,
		/// then (for the changed parts; all when none are given) passengers and phones, segments
		/// and seats, remarks and OSIs, tickets, price quotes and the ticketing deadline. The
		/// booking is not saved here. A missing itinerary or a locator of another booking gives an
		/// error result.
		/// </summary>
		public async Task<FillDataResult> ProcessItineraryReadAsync(DataContext context, TravelItineraryReadRS answer, GdsBooking book,
			CancellationToken ct, GdsBookingPartEnum? changedParts = null)
		{
			if (book == null) throw new ArgumentNullException(nameof(book));
			var itinerary = answer?.TravelItinerary;
			if (itinerary?.ItineraryRef?.Source == null)
				return new FillDataResult(FillDataResultStatusEnum.Error, LastCommandError ?? "No TravelItinerary in TravelItineraryReadRS");

			book.WSAnswerDateUtc = DateTime.UtcNow;
			var pnr = itinerary.ItineraryRef.ID;
			if (string.IsNullOrEmpty(book.PNR)) book.PNR = pnr;
			else if (!string.IsNullOrEmpty(pnr) && book.PNR != pnr)
				return new FillDataResult(true, $"PNR {pnr} in TravelItineraryReadRS doesn't match PNR {book.PNR} of the booking");

			var source = itinerary.ItineraryRef.Source;
			var creationPcc = source.PseudoCityCode ?? source.HomePseudoCityCode;
			var homePcc = source.HomePseudoCityCode ?? creationPcc;
			book.SetBookInitialData(context, SabreDataHelper.GetBookingDateUtc(itinerary), creationPcc ?? book.CreationPcc, homePcc ?? book.HomePCC, bookDate: null);
			if (!string.IsNullOrWhiteSpace(source.CreationAgent)) book.BookAuthor = source.CreationAgent;

			var parts = changedParts ?? GdsBookingPartEnum.All;

			if (parts.HasFlag(GdsBookingPartEnum.Passengers))
			{
				var passengers = CollectPassengers(book.Id, book.BookDate, itinerary, out var emails);
				book.SetPassengers(passengers, emails);
				CollectPhones(book, itinerary);
			}

			if (parts.HasFlag(GdsBookingPartEnum.Segments))
			{
				var segments = await ParseSegmentsAsync(context, book, itinerary.ItineraryInfo, ct).ConfigureAwait(false);
				book.SetSegments(segments);
				book.DepartureCode = SabreDataHelper.CalculateDeparture(answer) ?? book.DepartureCode;
				var seats = itinerary.ItineraryInfo?.ReservationItems?.Where(i => i.Seats != null).SelectMany(i => i.Seats).ToArray();
				if (seats?.Length > 0) AddSeats(context, book, seats);
			}

			book.SetRemarks(CollectRemarks(itinerary), null);
			book.Osis = CollectZENBEVIA(itinerary).ToArray();

			if (parts.HasFlag(GdsBookingPartEnum.Tickets))
				await CollectTicketsTinyAsync(context, book, itinerary, ct).ConfigureAwait(false);

			await CollectPQsAsync(context, book, answer, ct).ConfigureAwait(false);

			if (parts.HasFlag(GdsBookingPartEnum.Ttl))
				await SabreBackend.CalculateTtlAsync(context, answer, book, ct).ConfigureAwait(false);

			Log.ForContext<SabreSession>().Debug("ProcessItineraryReadAsync filled {PNR}, parts {Parts}", book.PNR, parts);
			return new FillDataResult(book);
		}
	}
}
