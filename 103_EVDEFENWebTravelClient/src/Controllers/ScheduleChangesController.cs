/*
 * Exposes a booking's schedule changes as JSON, either all of them for one booking or a single one
 * addressed by a composite id. Each action runs under a culture that OnActionExecutionAsync
 * chooses from the language cookie, the user's stored culture or the backoffice default, and that
 * is disposed with the controller. Both endpoints load the booking and require the BookingOwner
 * policy before building Models.ScheduleChange objects. Ids for those objects come from
 * BookingsHelper.BuildSchId, while GetScheduleChange parses an underscore-separated id into its
 * parts.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Identity;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Web.TravelClient.Helpers;
using EVDEFEN.Web.TravelClient.Models;
using BelbeRix;

namespace EVDEFEN.Web.TravelClient.Controllers
{
	[Authorize]
	[Produces("application/json")]
	[Route("api/ScheduleChanges")]
	public class ScheduleChangesController : Controller
	{
		private DataContext _context;
		private CultureDomain cultureDomain;
		private readonly IAuthorizationService _bookingOwnderAuth;


		public ScheduleChangesController(EVDEFEN.Security.DiDataContext context, IAuthorizationService authorizationService)
		{
			_bookingOwnderAuth = authorizationService;
			_context = context;
		}

		private static readonly ILogger _logger = Serilog.Log.Logger.ForContext(typeof(ScheduleChangesController));
		private static readonly ClaimsIdentityOptions _identOptions = new ClaimsIdentityOptions();

		public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
		{
			if (HttpContext?.User.Identity?.Name != null)
			{
				var userId = HttpContext?.User?.Claims?.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value;
				var userName = HttpContext?.User.Identity.Name;
				// The cookie value takes precedence; the stored culture is fetched only when the
				// cookie is absent.
				var c = HttpContext.Request.Cookies.ContainsKey("TGCookie.Lang") ? HttpContext.Request.Cookies["TGCookie.Lang"] : await Helpers.AccountHelper.GetUserCultureAsync(_context, userId, userName);
				cultureDomain = new CultureDomain(c);
			}
			else
			{
				cultureDomain = new CultureDomain(BrivoLio.Settings.GlobalSettings.BackofficeCulture);
			}
			var resultContext = await next();
		}

		protected override void Dispose(bool disposing)
		{
			cultureDomain?.Dispose();
			base.Dispose(disposing);
		}

		// GET: api/ScheduleChanges/id
		[HttpGet]
		[Authorize(Policy = "BasePolicy")]
		public async Task<IActionResult> Get([Required] string bookingid)
		{
			if (string.IsNullOrWhiteSpace(bookingid))
			{
				_logger.TgWarn("ScheduleChanges.Get Booking empty", this);
				return BadRequest();
			}
			var booking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingid, _context).ConfigureAwait(false);

			// Authorization is evaluated on the loaded booking before it is null-checked, so a
			// missing booking yields 404 only after the policy succeeds.
			var authResult = await _bookingOwnderAuth.AuthorizeAsync(User, booking, "BookingOwner").ConfigureAwait(false);

			if (!authResult.Succeeded)
			{
				_logger.TgWarn($"ScheduleChanges. Don't have access for this booking. {nameof(bookingid)}={bookingid}", this);
				return Unauthorized("Don't have access for this booking.");
			}
			if (booking == null)
			{
				_logger.TgWarn($"ScheduleChanges.Get Booking not found. {nameof(bookingid)}={bookingid}", this);
				return NotFound("Booking not found");
			}
			_logger.TgDebug("ScheduleChanges.Get Ok", this);
			// The list holds one entry per current segment of each schedule change, not one per
			// change.
			return Ok(GetScheduleChanges(_context, booking));
		}

		// GET: api/ScheduleChanges/scid
		[HttpGet("{*scid}")]
		[Authorize(Policy = "BasePolicy")]
		public async Task<IActionResult> GetScheduleChange([Required] string scid)
		{
			_logger.TgDebug($"GetScheduleChange. scid=\"{scid}\"", this);
			// scid is a catch-all route value split on '_': part 0 is the schedule change id,
			// parts 1 and 2 are the departure and arrival codes, and part 3 is the flight number.
			var idParts = scid.Split('_');
			// Exactly four parts are required: "42_AAA_BBB_100" splits into four and proceeds,
			// while an extra underscore anywhere gives five parts and a 400 WrongSchId.
			if (idParts.Length != 4) return BadRequest("WrongSchId");
			GdsScheduleChangeEx sc = ObjectFabric.GetObject<GdsScheduleChangeEx>(idParts[0], _context);
			if (sc == null)
			{
				_logger.TgWarn("ScheduleChange.Get Not found scid=" + scid, this);
				return NotFound($"Schedule change \"{scid}\" not found");
			}
			// The booking is taken from the schedule change rather than from the request, and that
			// booking is then authorized.
			var booking = ObjectFabric.GetObject<GdsBooking>(sc.GdsBookingId, _context);

			var authResult = await _bookingOwnderAuth.AuthorizeAsync(User, booking, "BookingOwner").ConfigureAwait(false);

			if (!authResult.Succeeded)
			{
				_logger.TgWarn($"ScheduleChanges. Don't have access for this booking. bookingid={sc.GdsBookingId}", this);
				return Unauthorized("Don't have access for this booking.");
			}

			// The old segment is matched on route only, while the current one must also match the
			// flight number; the first match wins, and either can be null when nothing matches.
			GdsTinyFlightSegment oldTinySeg = sc.OldSegments.FirstOrDefault(x => x.DepartureCode == idParts[1] && x.ArrivalCode == idParts[2]);
			GdsTinyFlightSegment currentTinySeg = sc.CurrentSegments.FirstOrDefault(x => x.DepartureCode == idParts[1] && x.ArrivalCode == idParts[2] && x.FlightNumber == idParts[3]);

			// The model's id is rebuilt from the schedule change and the matched current segment
			// instead of reusing scid.
			return Ok(new Models.ScheduleChange(_context, booking, BookingsHelper.BuildSchId(sc, currentTinySeg), oldTinySeg, currentTinySeg));
		}

		/// <summary>
		/// Every current segment of every schedule change becomes one model, paired with the first
		/// old segment that EqualsToOther accepts, or with null.
		/// </summary>
		private List<Models.ScheduleChange> GetScheduleChanges(DataContext context, GdsBooking booking)
		{
			var ret = new List<Models.ScheduleChange>();
			foreach (var s in booking.GetScheduleChangesEx(context, true, false, false))
			{
				foreach (var currentSegment in s.CurrentSegments)
				{
					ret.Add(new Models.ScheduleChange(context, booking, BookingsHelper.BuildSchId(s, currentSegment), s.OldSegments.FirstOrDefault(x => x.EqualsToOther(currentSegment, true, true)), currentSegment));
				}
			}
			return ret;
		}
	}
}
