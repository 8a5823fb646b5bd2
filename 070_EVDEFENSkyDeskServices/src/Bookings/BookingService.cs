using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.SkyDesk.Services.Bookings.Mappers;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using static System.String;


namespace EVDEFEN.SkyDesk.Services.Bookings
{
    /// <summary>
    /// Manages operations related to bookings
    /// </summary>
    public class BookingService : IBookingService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BookingService"/> class.
        /// </summary>
        public BookingService(
            IBookingHelper bookingHelper,
            IBookingMapper bookingMapper,
            IPassengerWidgetMapper passengerWidgetMapper,
            ISegmentWidgetMapper segmentWidgetMapper,
            ITicketWidgetMapper ticketWidgetMapper,
            IPricingWidgetMapper pricingWidgetMapper,
            ILogger<BookingService> logger)
        {
            // The helper is the only dependency used by every id-based method, and it handles
            // loading and validating the booking by id.
            _bookingHelper = bookingHelper;
            this._bookingMapper = bookingMapper;
            this._passengerWidgetMapper = passengerWidgetMapper;
            this._segmentWidgetMapper = segmentWidgetMapper;
            this._ticketWidgetMapper = ticketWidgetMapper;
            this._pricingWidgetMapper = pricingWidgetMapper;
            this._logger = logger;
        }

        /// <summary>
        /// Finds a booking by its PNR
        /// </summary>
        /// <param name="pnr">PNR to find</param>
        /// <param name="context">Data context</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>BookingDto or null if not found</returns>
        public async Task<BookingDto> FindAsync(string pnr, DataContext context, CancellationToken ct)
        {
            // Find the booking in the local database
            var gdsBookings = await GdsBooking.FindByPnrInDbAsync(context, pnr, false,
                ct).ConfigureAwait(false);

            // Several stored records can share one PNR. The one with the latest LastSave wins, and
            // an empty result falls through to null.
            var gdsBooking = gdsBookings.OrderByDescending(n => n.LastSave).FirstOrDefault();

            if (gdsBooking == null) return null;

            return await _bookingMapper.MapAsync(gdsBooking, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Finds a booking by its PNR
        /// </summary>
        /// <param name="pnr">PNR to find</param>
        /// <param name="gds">GDS API used to download this booking</param>
        /// <param name="context">Data context</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>BookingDto or null if not found</returns>
        public async Task<BookingDto> FindAsync(string pnr, GdsEnum gds, DataContext context, CancellationToken ct)
        {
            var gdsBooking = await GdsBooking.GetBookingAsync(context, gds, pnr, null, false, ct).ConfigureAwait(false);

            if (gdsBooking == null) return null;

            // Only a booking whose sync is Running gets fully mapped. Any other state returns a
            // minimal DTO carrying just the PNR, GDS name, sync state and last error, so the
            // caller can show the sync status instead of booking data.
            if (gdsBooking.SyncState != SyncStateEnum.Running)
            {
                // Return a specifically formatted booking to show a "Downloading", "Failed", etc. message
                return new BookingDto
                {
                    Pnr = pnr,
                    Gds = gds.ToString(),
                    SyncState = gdsBooking.SyncState,
                    SyncError = gdsBooking.LastSyncError
                };
            }

            return await _bookingMapper.MapAsync(gdsBooking, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets a booking by its ID
        /// </summary>
        /// <param name="bookingId">Booking ID</param>
        /// <param name="context">Data context</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>BookingDto</returns>
        /// <exception cref="ArgumentNullException">Thrown when bookingId is null or empty</exception>
        /// <exception cref="InvalidOperationException">Thrown when booking is not found</exception>
        public async Task<BookingDto> GetAsync(string bookingId, DataContext context, CancellationToken ct)
        {
            // No null or blank check here. Handling of a missing or invalid id is left to the
            // helper, and the mapper receives whatever it returns.
            var gdsBooking = await _bookingHelper.GetGdsBookingAsync(bookingId, context, ct).ConfigureAwait(false);
            return await _bookingMapper.MapAsync(gdsBooking, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets grouped remarks for a booking
        /// </summary>
        /// <param name="bookingId">Booking ID</param>
        /// <param name="context">Data context</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Grouped remarks by type</returns>
        /// <exception cref="ArgumentNullException">Thrown when bookingId is null or empty</exception>
        /// <exception cref="InvalidOperationException">Thrown when booking is not found</exception>
        public async Task<RemarkList> GetRemarksAsync(string bookingId, DataContext context, CancellationToken ct)
        {
            // Load booking using checked loader (throws if invalid)
            var booking = await _bookingHelper.GetGdsBookingAsync(bookingId, context, ct).ConfigureAwait(false);

            // Created before the null check so that a booking with no remarks still yields a
            // non-null, empty list.
            var remarkList = new RemarkList();

            // Return empty remark list if no remarks exist
            if (booking.AllRemarks == null) return remarkList;

            // Filter out remarks with empty or null text and materialize to prevent multiple enumeration
            var remarks = booking.AllRemarks.Where(r => !IsNullOrEmpty(r.Text)).ToArray();

            // Materialize segments and passengers to prevent multiple enumeration
            var segments = booking.GetAllFlightSegments(context, false).Where(n => !n.IsInformational).ToArray() ??
                           Array.Empty<GdsFlightSegment>();
            // A null passenger result becomes an empty array, so every RemarkDto built below gets
            // non-null segment and passenger arrays.
            var passengers = await booking.GetPassengersAsync(context, ct: ct).ConfigureAwait(false) ?? Array.Empty<GdsPassenger>();

            // Load all remark types only once
            remarkList.Remarks = remarks.Select(n => new RemarkDto(n, segments, passengers)).ToArray();

            // Load SSR and ZENBEVIA only once
            if (booking.SpecialServiceRequests != null)
                remarkList.Ssrs = booking.SpecialServiceRequests
                    .Select(n => new RemarkDto(n, segments, passengers)).ToArray();

            // ZENBEVIA entries are built from the text alone, without segments or passengers. SSRs and
            // OSIs stay unset when their source is null, unlike Remarks, which is always assigned
            // past this point.
            if (booking.ZenbeviaStrings != null)
                remarkList.Osis = booking.ZenbeviaStrings.Select(n => new RemarkDto(n)).ToArray();

            return remarkList;
        }

        /// <summary>
        /// Gets passenger widget data for a booking
        /// </summary>
        /// <param name="bookingId">Booking ID</param>
        /// <param name="context">Data context</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>List of passenger widget data</returns>
        /// <exception cref="ArgumentNullException">Thrown when bookingId is null or empty</exception>
        /// <exception cref="InvalidOperationException">Thrown when booking or passengers are not found</exception>
        public async Task<IReadOnlyList<PassengerWidgetDto>> GetPassengerWidgetDataAsync(string bookingId, DataContext context, CancellationToken ct)
        {
            // Load booking using checked loader
            var booking = await _bookingHelper.GetGdsBookingAsync(bookingId, context, ct).ConfigureAwait(false);

            // Load passengers (ensure non-null array)
            var passengers = await booking.GetPassengersAsync(context, ct: ct).ConfigureAwait(false) ?? Array.Empty<GdsPassenger>();
            // Owner values are not requested for loyalty cards. The result goes to the mapper as
            // returned.
            var loyaltyCards = await booking.GetLoyaltyCardsAsync(context, ct).ConfigureAwait(false);

            // Use mapper for consistency with other BookingService methods
            return _passengerWidgetMapper.Map(passengers, loyaltyCards, context);
        }

        /// <summary>
        /// Gets segment timeline data for a booking
        /// </summary>
        /// <param name="bookingId">Booking ID</param>
        /// <param name="context">Data context</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Ordered segments for timeline display</returns>
        /// <exception cref="ArgumentNullException">Thrown when bookingId is null or empty</exception>
        /// <exception cref="InvalidOperationException">Thrown when booking is not found</exception>
        public async Task<SegmentWidgetDto[]> GetSegmentsAsync(string bookingId, DataContext context, CancellationToken ct)
        {
            // Whitespace-only ids are rejected too. This check runs before logging and outside the
            // try, so this exception is not logged as a retrieval failure.
            if (string.IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            _logger.LogDebug("Retrieving segments for booking: BookingId={BookingId}", bookingId);

            try
            {
                // Load booking using checked loader (handles booking validation)
                var booking = await _bookingHelper.GetGdsBookingAsync(bookingId, context, ct).ConfigureAwait(false);

                // Logged only after the helper returned, so PNR is read from the loaded booking.
                _logger.LogDebug("Successfully retrieved booking for segment mapping: BookingId={BookingId}, PNR={PNR}",
                    bookingId, booking.PNR);

                // Map segments using the mapper
                var segments = await _segmentWidgetMapper.MapAsync(booking, context, ct).ConfigureAwait(false);

                _logger.LogInformation("Successfully retrieved {SegmentCount} segments for booking: BookingId={BookingId}",
                    segments.Length, bookingId);

                return segments;
            }
            catch (Exception ex)
            {
                // The bare throw keeps the original exception type and stack trace. Callers still
                // see ArgumentNullException or InvalidOperationException from the helper.
                _logger.LogError(ex, "Failed to retrieve segments for booking: BookingId={BookingId}", bookingId);
                throw;
            }
        }

        /// <summary>
        /// Gets ticketing widget data for a booking
        /// </summary>
        /// <param name="bookingId">Booking ID</param>
        /// <param name="context">Data context</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Tickets with coupons and refund information</returns>
        /// <exception cref="ArgumentNullException">Thrown when bookingId is null or empty</exception>
        /// <exception cref="InvalidOperationException">Thrown when booking is not found</exception>
        public async Task<IReadOnlyList<TicketWidgetDto>> GetTicketWidgetDataAsync(string bookingId, DataContext context, CancellationToken ct)
        {
            if (IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            _logger.LogDebug("Retrieving tickets for booking: BookingId={BookingId}", bookingId);

            try
            {
                // Load booking using checked loader (handles booking validation)
                var booking = await _bookingHelper.GetGdsBookingAsync(bookingId, context, ct).ConfigureAwait(false);

                _logger.LogDebug("Successfully retrieved booking for ticket mapping: BookingId={BookingId}, PNR={PNR}",
                    bookingId, booking.PNR);

                // Map tickets using the mapper (which handles tax allocation,coupons, and refund info)
                var tickets = await _ticketWidgetMapper.MapAsync(booking, context, ct).ConfigureAwait(false);

                _logger.LogInformation("Successfully retrieved {TicketCount} tickets for booking: BookingId={BookingId}",
                    tickets.Count, bookingId);

                return tickets;
            }
            catch (Exception ex)
            {
                // Unlike the segments method, any failure is wrapped in a plain Exception carrying
                // the booking id, and nothing is logged. Callers that catch by the documented
                // exception types must look at InnerException.
                var exception = new Exception("Failed to retrieve tickets for booking: BookingId=" + bookingId, ex);

                throw exception;
            }
        }

        /// <summary>
        /// Gets pricing widget data for a booking - returns individual pricing records, one per passenger
        /// </summary>
        /// <param name="bookingId">Booking ID</param>
        /// <param name="context">Data context</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>List of individual pricing records, one per passenger</returns>
        /// <exception cref="ArgumentNullException">Thrown when bookingId is null or empty</exception>
        /// <exception cref="InvalidOperationException">Thrown when booking is not found</exception>
        public async Task<IReadOnlyList<PricingWidgetDto>> GetPricingWidgetDataAsync(string bookingId, DataContext context, CancellationToken ct)
        {
            if (IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            _logger.LogDebug("Retrieving pricing records for booking: BookingId={BookingId}", bookingId);

            try
            {
                // Load booking using checked loader (handles booking validation)
                var booking = await _bookingHelper.GetGdsBookingAsync(bookingId, context, ct).ConfigureAwait(false);

                _logger.LogDebug("Successfully retrieved booking for pricing mapping: BookingId={BookingId}, PNR={PNR}",
                    bookingId, booking.PNR);

                // Map individual pricing records using the dedicated mapper
                // Each PTC pricing record is converted to a PricingWidgetDto (one per passenger)
                var pricings = await _pricingWidgetMapper.MapAsync(booking, context, ct).ConfigureAwait(false);

                _logger.LogInformation("Successfully retrieved {PricingCount} pricing records for booking: BookingId={BookingId}",
                    pricings.Count, bookingId);

                return pricings;
            }
            catch (Exception ex)
            {
                // Same wrapping as the ticket method: the original exception becomes
                // InnerException and nothing is logged here.
                var exception = new Exception("Failed to retrieve pricing records for booking: BookingId=" + bookingId, ex);
                throw exception;
            }
        }

        /// <summary>
        /// Invalidates cached remark data for the specified booking (no-op in base service).
        /// </summary>
        public void InvalidateRemarks(string bookingId)
        {
            // no-op
        }

        /// <summary>
        /// Invalidates cached data for the specified booking (no-op in base service).
        /// </summary>
        public void InvalidateBooking(string bookingId)
        {
            // no-op
        }

        /// <summary>
        /// All dependencies are set once in the constructor and never reassigned.
        /// </summary>
        private readonly Helpers.IBookingHelper _bookingHelper;
        private readonly IBookingMapper _bookingMapper;
        private readonly IPassengerWidgetMapper _passengerWidgetMapper;
        private readonly ISegmentWidgetMapper _segmentWidgetMapper;
        private readonly ITicketWidgetMapper _ticketWidgetMapper;
        private readonly IPricingWidgetMapper _pricingWidgetMapper;
        private readonly ILogger<BookingService> _logger;
    }
}
