using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre.ndc.BookingManagement;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds
{
    public partial class SabreNdcSession
    {
        /// <summary>
        /// Fills the booking from one getBooking reply: locator, creation time, PCCs and author,
        /// then the travelers as passengers and the flights as segments (all marked NDC). The
        /// booking is not saved here. A reply of another booking gives a no-data result.
        /// </summary>
        public async Task<FillDataResult> ProcessGetBookingResponseAsync(DataContext context, GetBookingResponse response, GdsBooking book, CancellationToken ct)
        {
            if (book == null) throw new ArgumentNullException(nameof(book));
            if (response == null || !response.HasBooking)
                return new FillDataResult(FillDataResultStatusEnum.Error, LastCommandError ?? "No booking in getBooking reply");

            book.WSAnswerDateUtc = DateTime.UtcNow;
            var pnr = response.BookingId;
            if (string.IsNullOrEmpty(book.PNR)) book.PNR = pnr;
            else if (!string.IsNullOrEmpty(pnr) && !string.Equals(book.PNR, pnr, StringComparison.OrdinalIgnoreCase))
                return new FillDataResult(false, $"Booking {pnr} in getBooking reply doesn't match PNR {book.PNR} of the booking");

            var creation = response.CreationDetails;
            var creationPcc = creation?.UserWorkPcc ?? creation?.UserHomePcc ?? CurrentPCC;
            var homePcc = creation?.UserHomePcc ?? creationPcc;
            // The reply gives the creation date and time without a zone; they are taken as UTC.
            var bookDateUtc = ParseDateTime(creation?.CreationDate, creation?.CreationTime) ?? book.BookDateUtc;
            if (bookDateUtc == DateTime.MinValue) bookDateUtc = DateTime.UtcNow;
            book.SetBookInitialData(context, bookDateUtc, creationPcc ?? book.CreationPcc, homePcc ?? book.HomePCC, bookDate: null);
            if (!string.IsNullOrWhiteSpace(creation?.CreationUserSabreCode)) book.BookAuthor = creation.CreationUserSabreCode;

            book.SetPassengers(CollectPassengers(book.Id, response.Travelers), Array.Empty<EmailInfo>());

            var segments = new List<GdsSegment>();
            var flights = response.Flights ?? Array.Empty<GetBookingFlight>();
            for (var i = 0; i < flights.Length; i++)
            {
                ct.ThrowIfCancellationRequested();
                var segment = CollectFlightSegment(context, book.Id, i + 1, flights[i]);
                if (segment != null) segments.Add(segment);
            }
            book.SetSegments(segments);

            _logger.Debug("ProcessGetBookingResponseAsync filled {PNR}: {Passengers} passengers, {Segments} segments",
                book.PNR, response.Travelers?.Length ?? 0, segments.Count);
            return new FillDataResult(book);
        }

        /// <summary>
        /// Travelers in the reply's order; the n-th traveler gets the name number "n.1", as in a
        /// Sabre PNR, and the first one owns the booking.
        /// </summary>
        private static GdsPassenger[] CollectPassengers(string bookId, GetBookingTraveler[] travelers)
        {
            if (travelers == null) return Array.Empty<GdsPassenger>();
            var passengers = new List<GdsPassenger>();
            for (var i = 0; i < travelers.Length; i++)
            {
                var traveler = travelers[i];
                var pax = new GdsPassenger(bookId, $"{i + 1}.1")
                {
                    BookOwner = i == 0,
                    OriginalPaxType = traveler.PassengerCode ?? "ADT",
                    LastName = traveler.Surname,
                    FirstName = GdsPassenger.ClearPrintName(traveler.GivenName, out var suffix),
                };
                pax.NameSuffix = suffix;
                pax.PrintName = $"{traveler.Surname}/{traveler.GivenName}";
                pax.PersonInfo = new GdsPersonInfo(pax, GdsPassenger.GetSexFromName(traveler.GivenName ?? string.Empty));
                if (DateTime.TryParseExact(traveler.BirthDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var birthday))
                    pax.PersonInfo.Birthday = birthday;
                passengers.Add(pax);
            }
            return passengers.ToArray();
        }

        /// <summary>
        /// One flight of the reply as a segment; its tattoo is the flight's item id. Times are the
        /// airports' local times. A flight without both airports is left out.
        /// </summary>
        private GdsFlightSegment CollectFlightSegment(DataContext context, string bookId, int number, GetBookingFlight flight)
        {
            if (string.IsNullOrWhiteSpace(flight.FromAirportCode) || string.IsNullOrWhiteSpace(flight.ToAirportCode))
            {
                _logger.Warning("Flight {ItemId} of booking {BookId} has no airports", flight.ItemId, bookId);
                return null;
            }

            var segment = new GdsFlightSegment(bookId, flight.ItemId ?? number.ToString(CultureInfo.InvariantCulture), number)
            {
                DepartureCode = flight.FromAirportCode,
                ArrivalCode = flight.ToAirportCode,
                Status = flight.FlightStatusCode,
                MarketingCarrierCode = flight.AirlineCode,
                FlightNumber = flight.FlightNumber?.ToString(CultureInfo.InvariantCulture),
                ReservationClassCode = flight.BookingClass,
                IsNdc = true,
            };
            segment.OperatedByCarrierCodes = string.IsNullOrWhiteSpace(flight.OperatingAirlineCode)
                ? new[] { flight.AirlineCode }
                : new[] { flight.OperatingAirlineCode };
            segment.DepartureDateTime = ParseDateTime(flight.DepartureDate, flight.DepartureTime) ?? DateTime.MinValue;
            segment.ArrivalDateTime = ParseDateTime(flight.ArrivalDate, flight.ArrivalTime) ?? DateTime.MinValue;
            segment.CalculateUtcTimes(context);
            return segment;
        }

        /// <summary>
        /// A date (yyyy-MM-dd) and a time (HH:mm, or HH:mm:ss) of the reply as one unspecified-kind
        /// value; null when the date is missing or unreadable. A missing time is midnight.
        /// </summary>
        private static DateTime? ParseDateTime(string date, string time)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day))
                return null;
            if (string.IsNullOrWhiteSpace(time)) return day;
            return TimeSpan.TryParseExact(time, new[] { @"hh\:mm", @"hh\:mm\:ss" }, CultureInfo.InvariantCulture, out var at)
                ? day.Add(at)
                : day;
        }
    }
}
