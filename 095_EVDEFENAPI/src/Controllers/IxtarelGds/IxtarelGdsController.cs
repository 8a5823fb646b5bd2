/*
 * Creates and reads Ixtarel GDS bookings through the request's DataContext. CreateBookingAsync
 * gets an opened session for the office, creates a booking under a generated six-letter locator,
 * then saves the caller's segments and passengers against the booking's id in the order sent.
 * GetBookingAsync loads a booking by locator and fills in its dependent records. Both actions
 * catch every exception and return it as an IxtarelGdsResult, so failures reach the caller in the
 * response body.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Filters;
using BrivoLio;
using EVDEFEN.API.Controllers.IxtarelGds.Models;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Ixtarel;

namespace EVDEFEN.API.Controllers.IxtarelGds
{
    /// <summary>
    /// Bookings of the Ixtarel GDS (the agency's own booking system): created from the caller's data in an Ixtarel
    /// session and read back with their tattoos. Every answer is an IxtarelGdsResult; errors come back in it.
    /// </summary>
    [ApiController]
    [ApiVersionNeutral]
    [Route("[controller]/[action]")]
    [Authorize(AuthenticationSchemes = "API Key")]
    public class IxtarelGdsController : Controller
    {
        public class VersionExpiredException(string message) : Exception(message);

        public class BookingNotFoundException(string message) : Exception(message);

        public class ItemNotFoundException(string message) : Exception(message);

        private readonly DataContext _dataContext;

        public IxtarelGdsController(DataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Creates a booking with a new locator in the office given (pcc), with the segments and passengers sent.
        /// </summary>
        [HttpPost]
        [SwaggerResponseExample(200, typeof(CreateBookingResultExamples))]
        public async Task<IxtarelGdsResult> CreateBookingAsync([FromQuery] string pcc, [FromBody] BookingData data, CancellationToken ct)
        {
            try
            {
                var opened = await GdsSession.GetOrCreateOpenedSessionAsync(_dataContext, GdsEnum.Ixtarel, pcc, ct);
                // The error is checked as well as the type, so a session that is returned together
                // with an error is not used.
                if (opened.Session is not IxtarelSession session || opened.Error != null)
                    throw new ApplicationException(opened.Error?.ToString() ?? "Cannot open an Ixtarel session.");

                // Each of the first six hex digits of a new Guid becomes 'A' plus its character
                // code mod 26; for example '0' (48) gives 'W' and 'a' (97) gives 'T'.
                var pnr = new string(Guid.NewGuid().ToString("N").Select(c => (char)('A' + c % 26)).Take(6).ToArray());
                var book = await session.CreateBookingAsync(_dataContext, pnr, DateTime.UtcNow, ct);

                // A null body or a null list saves nothing, and the booking is still created.
                var segments = data?.FlightSegments ?? [];
                // Segments are numbered from 1 in request order, and each one gets a fresh tattoo.
                for (var i = 0; i < segments.Length; i++)
                    await segments[i].ToGdsSegment(book.Id, IxtarelSession.NewTattoo(), i + 1).SaveAsync(_dataContext, false, ct);

                var passengers = data?.Passengers ?? [];
                // Passenger numbers are the strings "1", "2" and so on, in request order.
                for (var i = 0; i < passengers.Length; i++)
                    await passengers[i].ToGdsPassenger(book.Id, (i + 1).ToString()).SaveAsync(_dataContext, false, ct);

                return new IxtarelGdsResult(IxtarelGdsResult.ResultEnum.Ok, book.PNR, book.VersionNumber ?? 0, IxtarelGdsResult.ResultEnum.Ok.ToString());
            }
            catch (Exception ex)
            {
                return new IxtarelGdsResult(ex);
            }
        }

        /// <summary>
        /// Reads a booking: its header, segments, passengers, e-mails and remarks with their tattoos.
        /// </summary>
        [HttpGet]
        [SwaggerResponseExample(200, typeof(GetBookingResultExamples))]
        public async Task<IxtarelGdsResult> GetBookingAsync(string pnr, CancellationToken ct)
        {
            try
            {
                // A missing booking is thrown here and caught below, so the caller gets an error
                // result rather than a null.
                var book = await GdsBooking.GetBookingAsync(_dataContext, GdsEnum.Ixtarel, pnr, null, false, ct)
                           ?? throw new BookingNotFoundException($"Booking {pnr} was not found.");

                var data = new BookingDataEx(book);
                await data.FillDependentsAsync(_dataContext, book, ct);
                return new IxtarelGdsResult(IxtarelGdsResult.ResultEnum.Ok, data, book.VersionNumber ?? 0, IxtarelGdsResult.ResultEnum.Ok.ToString());
            }
            catch (Exception ex)
            {
                return new IxtarelGdsResult(ex);
            }
        }
    }
}
