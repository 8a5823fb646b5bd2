/*
 * Assembles a booking view from a GdsBooking. CreateAsync first copies the scalar fields, then
 * uses the DataContext to resolve places, issuing carriers, segments, hotel and car segments,
 * tickets, emails, passengers, seats and baggage. Properties with private setters can only be
 * filled by CreateAsync. The steps run one after another, and the baggage step must come last:
 * GetBaggagesAsync matches each baggage record against the already sorted Passengers and the
 * recognized Segments, and it stores positions in those lists. GetTicketsAsync fills in missing
 * passenger indexes on tickets before they are stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Carriers.Data;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingDto
    {
        /// <summary>
        /// Starts every collection empty so a fresh instance never exposes null lists; CreateAsync
        /// later replaces each of them with values from the booking.
        /// </summary>
        public BookingDto()
        {
            IssuingCarriers = new List<CarrierInfo>();
            Remarks = new List<string>();
            Segments = new List<BookingSegmentDto>();
            HotelSegments = new List<BookingHotelSegmentDto>();
            CarSegments = new List<BookingCarSegmentDto>();
            Emails = new List<BookingEmailDto>();
            Passengers = new List<GdsPassenger>();
            Tickets = new List<GdsTicketTiny>();
            Seats = new List<GdsReservedSeat>();
            Baggages = new List<BookingPassengerSegmentBaggageDto>();
        }

        public string Id { get; set; }
        public DateTime BookingDate { get; set; }
        public GdsEnum GdsType { get; private set; }
        public string PNR { get; private set; }
        public IList<CarrierInfo> IssuingCarriers { get; private set; }
        public IList<string> Remarks { get; private set; }
        public string DepartureCode { get; private set; }
        public string DepartureName { get; private set; }
        public string DepartureCityName { get; private set; }
        public DateTime DepartureDateUtc { get; private set; }
        public string DestinationCode { get; private set; }
        public string DestinationName { get; private set; }
        public string DestinationCityName { get; private set; }
        public string BackofficeId { get; private set; }
        public string BackofficeName { get; private set; }
        public MoneyValue CurrentBookingValue { get; private set; }
        public DateTime SegmentsSynced { get; set; }
        public IList<BookingSegmentDto> Segments { get; private set; }
        public IList<BookingHotelSegmentDto> HotelSegments { get; private set; }
        public IList<BookingCarSegmentDto> CarSegments { get; private set; }
        public IList<BookingEmailDto> Emails { get; private set; }
        public IList<GdsPassenger> Passengers { get; private set; }
        public IList<GdsReservedSeat> Seats { get; private set; }
        public IList<BookingPassengerSegmentBaggageDto> Baggages { get; private set; }
        public IList<GdsTicketTiny> Tickets { get; private set; }
        public DateTime? Ticketed { get; private set; }
        /// <summary>
        /// Driven only by the Ticketed timestamp, not by the contents of Tickets.
        /// </summary>
        public bool HasActualTickets => Ticketed != null;
        /// <summary>
        /// True when there is at least one ticket record but no Ticketed timestamp; e.g. two
        /// tickets with Ticketed null gives true, while zero tickets gives false whatever Ticketed
        /// holds.
        /// </summary>
        public bool HasOnlyVoidedTickets => Tickets != null && Tickets.Count > 0 && !HasActualTickets;
        public DateTime? TicketingTimeLimit { get; private set; }
        public string TicketingTimeLimitInfo { get; private set; }
        public bool SegmentsRecognized { get; private set; }
        public SyncStateEnum SyncState { get; private set; }
        public DateTime LastSyncTime { get; private set; }
        public string LastSyncError { get; private set; }
        public DateTime LastSuccessSyncTime { get; private set; }

        #region Methods

        /// <summary>
        /// Throws when gdsBooking is null. The logger is optional and is used only to report
        /// baggage records that match no passenger/segment pair.
        /// </summary>
        public static async Task<BookingDto> CreateAsync(GdsBooking gdsBooking, DataContext context, ILogger logger = null)
        {
            if(gdsBooking == null)
                throw new NullReferenceException("gdsBooking");

            // Scalar fields are copied as they are; everything that needs a DataContext lookup
            // follows below.
            var booking = new BookingDto
            {
                Id = gdsBooking.Id,
                BookingDate = gdsBooking.BookDateUtc,
                GdsType = gdsBooking.GdsType,
                PNR = gdsBooking.PNR,
                TicketingTimeLimit = gdsBooking.TicketingTimeLimit,
                TicketingTimeLimitInfo = gdsBooking.TicketingTimeLimitInfo,
                Ticketed = gdsBooking.Ticketed,
                Remarks = gdsBooking.Remarks,
                DepartureCode = gdsBooking.DepartureCode,
                DestinationCode = gdsBooking.DestinationCode,
                SyncState = gdsBooking.SyncState,
                LastSyncTime = gdsBooking.LastSyncTime,
                LastSyncError = gdsBooking.LastSyncError,
                LastSuccessSyncTime = gdsBooking.LastSuccessSyncTime
            };

            // Reduces each issuing carrier to a CarrierInfo with just Id, Code and Name.
            booking.IssuingCarriers = gdsBooking.GetIssuingCarriers(context)
                .Select(n => new CarrierInfo
                {
                    Id = n.Id,
                    Code = n.Code,
                    Name = n.Name
                })
                .ToList();

            booking.DepartureDateUtc = gdsBooking.GetDepartureDateUtc(context);

            // Place names are only looked up when a code is present; with an empty code or no
            // place found, DepartureName and DepartureCityName stay null.
            if(gdsBooking.DepartureCode.IsNotEmpty())
            {
                var departure = gdsBooking.GetDeparture(context);
                if(departure != null)
                {
                    booking.DepartureName = departure.EnglishName;
                    booking.DepartureCityName = departure.GetCityEnglishName(context);
                }
            }

            // Same rule as departure: the names stay null without a code or a found place.
            if(gdsBooking.DestinationCode.IsNotEmpty())
            {
                var destination = gdsBooking.GetDestination(context);
                if(destination != null)
                {
                    booking.DestinationName = destination.EnglishName;
                    booking.DestinationCityName = destination.GetCityEnglishName(context);
                }
            }

            // The Segments list set here is the one GetBaggagesAsync later indexes into, so its
            // order defines the SegmentIndex values in Baggages.
            var recognizeResult = BookingHelper.RecognizeSegments(gdsBooking, context);
            booking.Segments = recognizeResult.Item1;
            booking.SegmentsRecognized = recognizeResult.Item2;
            booking.SegmentsSynced = recognizeResult.Item3;
            booking.HotelSegments = gdsBooking.GetHotelSegments(context);
            booking.CarSegments = gdsBooking.GetCarSegments(context);

            booking.BackofficeId = gdsBooking.BackofficeId.Id;
            // Null when there is no default back-office connector.
            booking.BackofficeName = BackofficeAppConnector.Default?.ApplicationName;
            booking.CurrentBookingValue = gdsBooking.CurrentBookingValue;
            // Passing default as the token means this ticket load cannot be cancelled.
            booking.Tickets = await GetTicketsAsync(gdsBooking, context, default).ConfigureAwait(continueOnCapturedContext: false);
            booking.Emails = (await BookingService.GetEmailsAsync(gdsBooking.Id, context).ConfigureAwait(continueOnCapturedContext: false)).ToList();
            // Sorted by PaxType, then booking owners first (descending on a bool puts true before
            // false), then by full name; this order defines PassengerIndex in Baggages.
            booking.Passengers = gdsBooking.GetPassengers(context)
                .OrderBy(n => n.PaxType)
                .ThenByDescending(n => n.BookOwner)
                .ThenBy(n => n.FullName)
                .ToList();
            booking.Seats = gdsBooking.GetSeats(context).ToList();
            // Must run after Passengers and Segments are assigned, because baggage matching uses
            // those final, ordered lists.
            booking.Baggages = await GetBaggagesAsync(booking.Passengers, booking.Segments, gdsBooking, context, logger).ConfigureAwait(continueOnCapturedContext: false);

            return booking;
        }

        /// <summary>
        /// Loads every baggage record of the booking and converts each into a DTO. Records that fit
        /// no passenger/segment pair are skipped, with a warning only when a logger was given, so
        /// the result can be shorter than the number of records.
        /// </summary>
        private static async Task<IList<BookingPassengerSegmentBaggageDto>> GetBaggagesAsync(IList<GdsPassenger> passengers, IList<BookingSegmentDto> segments, GdsBooking gdsBooking, DataContext context, ILogger logger)
        {
            var baggageDtoList = new List<BookingPassengerSegmentBaggageDto>();

            var allBaggages = await gdsBooking.GetAllBaggageAsync(context, editMode: false, default).ConfigureAwait(continueOnCapturedContext: false);
            foreach(var baggage in allBaggages)
            {
                var baggageDto = CreateBaggageDto(passengers, segments, baggage, context);
                if(baggageDto == null)
                    logger?.Warning("Unable to get passenger or segment for PassengerBaggage \"{Id}\"", baggage.Id);
                else
                    baggageDtoList.Add(baggageDto);
            }

            return baggageDtoList;
        }

        /// <summary>
        /// Scans passengers in the outer loop and segments in the inner loop and returns the first
        /// pair the record matches, so the lowest passenger index wins, then the lowest segment
        /// index. Returns null when nothing matches, including when either list is empty.
        /// </summary>
        private static BookingPassengerSegmentBaggageDto CreateBaggageDto(IList<GdsPassenger> passengers, IList<BookingSegmentDto> segments, PassengerBaggage baggage, DataContext context)
        {
            for(int a = 0; a < passengers.Count; a++)
            {
                for(int b = 0; b < segments.Count; b++)
                {
                    if(baggage.EqualPaxSegment(passengers[a].PaxIndex, segments[b].Details))
                    {
                        // The ticket allowance takes priority over the fare allowance for the
                        // titles; when both are null, Title and TitleAsHtml are null.
                        DataFabric.BaggageAllowance currentBaggage = baggage.TicketBaggage;
                        if(currentBaggage == null)
                            currentBaggage = baggage.FareBaggage;
                        var currentBaggageTitle = currentBaggage?.ToHumanString();
                        // The HTML form is rendered for the matched segment's first operating
                        // carrier code, or for null when that segment lists none.
                        var currentBaggageTitleAsHtml = currentBaggage?.ToHtmlString(context, operatingCarrier: segments[b].OperationCarriers.FirstOrDefault()?.Code);

                        return new BookingPassengerSegmentBaggageDto
                        {
                            PassengerIndex = a,
                            SegmentIndex = b,
                            FareBaggage = baggage.FareBaggage,
                            TicketBaggage = baggage.TicketBaggage,
                            ExtraBaggage = baggage.ExtraBaggage ?? Array.Empty<ExtraBaggageAllowance>(),
                            Title = currentBaggageTitle,
                            TitleAsHtml = currentBaggageTitleAsHtml
                        };
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the booking's tickets. For each ticket that has a number but no passenger index,
        /// it loads the full ticket once more and fills PaxIndex from its PaxTatoo.
        /// </summary>
        private static async Task<List<GdsTicketTiny>> GetTicketsAsync(GdsBooking gdsBooking, DataContext context, CancellationToken ct)
        {
            var tickets = (await gdsBooking.GetTicketsAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false)).ToList();

            foreach(var ticket in tickets)
            {
                //only try to fill/refresh paxTatoo when PaxIndex is not set
                if(!String.IsNullOrEmpty(ticket.PaxIndex) || String.IsNullOrEmpty(ticket.TicketNo))
                    continue;

                var gdsTicket = await ticket.GetTicketAsync(context, editMode: false, ct).ConfigureAwait(continueOnCapturedContext: false);
                // An empty PaxTatoo leaves PaxIndex as it was.
                if(!String.IsNullOrEmpty(gdsTicket.PaxTatoo))
                    ticket.PaxIndex = gdsTicket.PaxTatoo;
            }

            return tickets;
        }
        #endregion
    }
}
