using System;
using System.Collections.Generic;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.I18n;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.SkyDesk.Services.Services;
using EVDEFEN.SkyDesk.Services.Services.Data;

namespace EVDEFEN.SkyDesk.API.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/v1")]
    public sealed class BookingsController : BaseApiController
    {
        public BookingsController(
            IBookingService bookingService,
            IServicesWidgetService servicesWidgetService,
            DataContextHelper dataContextHelper) : base(dataContextHelper)
        {
            _bookingService = bookingService;
            _servicesWidgetService = servicesWidgetService;
        }

        /// <summary>
        /// Get booking detail by booking id.
        /// </summary>
        /// <param name="bookingId">Booking or passenger identifier</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Booking detail</returns>
        [HttpGet("bookings")]
        public async Task<ActionResult<BookingDto>> GetAsync(
            [FromQuery] string bookingId,
            CancellationToken ct)
        {
            // A missing id surfaces as an exception instead of a 400 result; the same check guards
            // every booking endpoint below.
            if (string.IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            // The id is unescaped again after model binding, so an id sent double-encoded, such as
            // %252F, arrives as "/".
            bookingId = Uri.UnescapeDataString(bookingId);
            // The label with the booking id is passed along with the current user name to the data
            // context.
            await using var context = GetFastReadDataContext($"Booking {bookingId} is requesting.");
            var booking = await _bookingService.GetAsync(bookingId, context, ct).ConfigureAwait(false);
            return Ok(booking);
        }

        /// <summary>
        /// Get passengers for a booking (widget read-model).
        /// </summary>
        /// <param name="bookingId">Booking or passenger identifier</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Passengers for the requested booking</returns>
        [HttpGet("bookings/passengers")]
        public async Task<ActionResult<IReadOnlyList<PassengerWidgetDto>>> GetPassengersAsync(
            [FromQuery] string bookingId,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            bookingId = Uri.UnescapeDataString(bookingId);
            await using var context = GetFastReadDataContext($"Passengers for booking {bookingId} are requesting.");
            var passengers = await _bookingService.GetPassengerWidgetDataAsync(bookingId, context, ct).ConfigureAwait(false);
            return Ok(passengers);
        }

        /// <summary>
        /// Get remarks for a booking.
        /// </summary>
        /// <param name="bookingId">Booking or passenger identifier</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Remarks for the requested booking</returns>
        [HttpGet("bookings/remarks")]
        public async Task<ActionResult<RemarkList>> GetRemarksAsync(
            [FromQuery] string bookingId,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            bookingId = Uri.UnescapeDataString(bookingId);
            await using var context = GetFastReadDataContext($"Remarks for booking {bookingId} are requesting.");
            var remarks = await _bookingService.GetRemarksAsync(bookingId, context, ct).ConfigureAwait(false);
            return Ok(remarks);
        }

        /// <summary>
        /// Get segments for a booking (widget read-model).
        /// </summary>
        /// <param name="bookingId">Booking or passenger identifier</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Task.</returns>
        [HttpGet("bookings/segments")]
        public async Task<ActionResult<SegmentWidgetDto[]>> GetSegments(
            string bookingId,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            bookingId = Uri.UnescapeDataString(bookingId);
            await using var context = GetFastReadDataContext($"Get segments for booking {bookingId}");
            var segments = await _bookingService.GetSegmentsAsync(bookingId, context, ct);
            return Ok(segments);
        }

        /// <summary>
        /// Get tickets for a booking (widget read-model).
        /// </summary>
        /// <param name="bookingId">Booking or passenger identifier</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Tickets for the requested booking</returns>
        [HttpGet("bookings/tickets")]
        public async Task<ActionResult<IReadOnlyList<TicketWidgetDto>>> GetTicketsAsync(
            [FromQuery] string bookingId,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            bookingId = Uri.UnescapeDataString(bookingId);
            await using var context = GetFastReadDataContext($"Tickets for booking {bookingId} are requesting.");
            var tickets = await _bookingService.GetTicketWidgetDataAsync(bookingId, context, ct).ConfigureAwait(false);
            return Ok(tickets);
        }

        /// <summary>
        /// Get pricings for a booking (widget read-model).
        /// </summary>
        /// <param name="bookingId">Booking or passenger identifier</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Pricings for the requested booking</returns>
        [HttpGet("bookings/pricings")]
        public async Task<ActionResult<IReadOnlyList<PricingWidgetDto>>> GetPricingsAsync(
            [FromQuery] string bookingId,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            bookingId = Uri.UnescapeDataString(bookingId);
            await using var context = GetFastReadDataContext($"Pricings for booking {bookingId} are requesting.");
            var pricings = await _bookingService.GetPricingWidgetDataAsync(bookingId, context, ct).ConfigureAwait(false);
            return Ok(pricings);
        }

        /// <summary>
        /// Get services for a booking (widget read-model).
        /// </summary>
        /// <param name="bookingId">Booking or passenger identifier</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Services for the requested booking</returns>
        [HttpGet("bookings/services")]
        public async Task<ActionResult<ServicesWidgetData>> GetServicesAsync(
            [FromQuery] string bookingId,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(bookingId))
                throw new ArgumentNullException(nameof(bookingId));

            bookingId = Uri.UnescapeDataString(bookingId);
            await using var context = GetFastReadDataContext($"Services for booking {bookingId} are requesting.");
            var services = await _servicesWidgetService.GetServicesAsync(bookingId, context, ct).ConfigureAwait(false);
            return Ok(services);
        }


        /// <summary>
        /// Get segment statuses.
        /// </summary>
        /// <returns>Segment Statuses, ex SS, HK...</returns>
        [HttpGet("bookings/segment-statuses")]
        public ActionResult<IReadOnlyDictionary<string, string>> GetSegmentStatuses()
        {
            // The invariant culture gives the neutral resource values; tryParents true lets this
            // fall back, and null is returned only when no set is found.
            var resourceSet = AirStatus.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, true);
            if (resourceSet == null)
                return Ok(new SortedDictionary<string, string>());

            // Sorted by status code so the output order stays the same between calls.
            var result = new SortedDictionary<string, string>();
            foreach (System.Collections.DictionaryEntry Entry in resourceSet)
            {
                // Entries that are not strings, such as images, are skipped; a repeated key
                // overwrites the earlier value.
                if (Entry.Key is string key && Entry.Value is string value)
                    result[key] = value;
            }

            return Ok(result);
        }

        private readonly IBookingService _bookingService;
        private readonly IServicesWidgetService _servicesWidgetService;
    }
}
