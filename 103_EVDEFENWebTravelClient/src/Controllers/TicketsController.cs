/*
 * Serves an authorized JSON GET endpoint that returns the tickets of one booking. Before each
 * action runs, a per-request CultureDomain is built and kept in a field until the controller is
 * disposed. Its culture comes from a language cookie, from the signed-in user's account, or from
 * the back-office default. Get checks the id, loads the booking through ObjectFabric, and checks
 * the "BookingOwner" policy against that booking. It then hands the booking to GetTickets, which
 * maps its tickets into Ticket models.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using EVDEFEN.Web.TravelClient.Models;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Web.TravelClient.Helpers;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.TravelClient.Controllers
{
    /// <summary>
    /// Tickets
    /// </summary>
    [Authorize]
    [Produces("application/json")]
    [Route("api/Tickets")]
    public class TicketsController : Controller
    {
        static ILogger _logger = Log.Logger.ForContext<TicketsController>();
        private DataContext _context;
        private CultureDomain cultureDomain;

        readonly IAuthorizationService _bookingOwnderAuth;

        /// <summary>
        /// Default options, shared by all instances, supply the claim type under which the user id
        /// is read.
        /// </summary>
        static readonly ClaimsIdentityOptions _identOptions = new ClaimsIdentityOptions();

        public TicketsController(EVDEFEN.Security.DiDataContext context,
            IAuthorizationService authorizationService)
        {
            _bookingOwnderAuth = authorizationService;
            _context = context;
        }

        public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            // A named user gets the culture from the "TGCookie.Lang" cookie if it is present,
            // otherwise from an account lookup by id and name; anyone without a name gets the
            // back-office culture.
            if(HttpContext?.User.Identity?.Name != null){
                var userId =  HttpContext?.User?.Claims.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value;
                var userName = HttpContext?.User.Identity.Name;
                string userCulture;
                if(HttpContext.Request.Cookies.ContainsKey("TGCookie.Lang"))
                    userCulture = HttpContext.Request.Cookies["TGCookie.Lang"];
                else
                    userCulture = await AccountHelper.GetUserCultureAsync(_context, userId, userName, CancellationToken.None);
                cultureDomain =  new CultureDomain(userCulture);
            }else{
                cultureDomain = new CultureDomain(GlobalSettings.BackofficeCulture);
            }
            // The culture is set before calling next so that the action runs with it; the executed
            // context is not used.
            var resultContext = await next();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the CultureDomain set for this request; null-safe in case no action ran.
            cultureDomain?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Get ticket by bookingId
        /// </summary>
        /// <param name="bookingid"></param>
        /// <returns></returns>
        [HttpGet]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> Get([Required] string bookingid)
        {
            // Whitespace-only ids are rejected here with 400, before any data access.
            if (string.IsNullOrWhiteSpace(bookingid))
            {
                _logger.TgWarn("Tickets.Get Booking empty", this);
                return BadRequest();
            }

            var booking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingid, _context).ConfigureAwait(false); ;
            if (booking is null)
            {
                _logger.TgWarn("Tickets.Get Booking not found. bookingid=" + bookingid, this);
                return NotFound("Booking not found");
            }

            // Resource-based check: the policy needs the loaded booking, so it runs only after the
            // 404 case has been handled.
            var authResult = await _bookingOwnderAuth.AuthorizeAsync(User, booking, "BookingOwner").ConfigureAwait(false);
            if (!authResult.Succeeded)
            {
                _logger.TgWarn("Tickets. Don't have access for this booking. bookingid=" + bookingid, this);
                return Unauthorized("Don't have access for this booking.");
            }

            _logger.TgDebug("Tickets.Get Ok", this);
            return Ok(await GetTickets(_context, booking).ConfigureAwait(false));
        }

        /// <summary>
        /// Wraps each ticket the booking returns in a Ticket built with the same context; a booking
        /// with no tickets yields an empty list.
        /// </summary>
        async Task<List<Ticket>> GetTickets(DataContext context, GdsBooking booking)
        {
            var ret = new List<Ticket>();
            ret = (await booking.GetTicketsAsync(context, default).ConfigureAwait(false)).Select(x => new Ticket(context, x)).ToList();
            return ret;
        }
    }
}
