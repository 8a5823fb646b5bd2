/*
 * Serves the flight segments of one booking as JSON to an authenticated user who passes the
 * BookingOwner policy. Before each action, OnActionExecutionAsync picks a culture from the
 * language cookie, the user's stored setting or the backoffice default, and keeps it in
 * cultureDomain until the controller is disposed. Get validates the id, loads the booking and
 * authorizes it. It then calls GetFlightSegmentsAsync, which searches the booking's segments,
 * filters them, overlays schedule changes and builds one FlightSegment model per remaining
 * segment.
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
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.TravelClient.Helpers;
using EVDEFEN.Web.TravelClient.Models;
using BelbeRix;


namespace EVDEFEN.Web.TravelClient.Controllers
{
	[Authorize]
	[Produces("application/json")]
	[Route("api/FlightSegments")]
	public class FlightSegmentsController : Controller
	{
		private DataContext _context;
		private CultureDomain cultureDomain;
		private readonly IAuthorizationService _bookingOwnderAuth;
		
		/// <summary>
		/// Only segments whose Status is in this list reach the response; GetFlightSegmentsAsync
		/// drops any other status.
		/// </summary>
		private readonly List<string> _visibleStatuses = new List<string>() { "HK", "TK", "HX", "UN", "NO", "UC", "US", "WK" };
		
		public FlightSegmentsController(EVDEFEN.Security.DiDataContext context, IAuthorizationService authorizationService)
		{
			_bookingOwnderAuth = authorizationService;
			_context = context;
		}

		private static readonly Serilog.ILogger _logger = Serilog.Log.Logger.ForContext(typeof(FlightSegmentsController));
		/// <summary>
		/// A default options instance, read only for its UserIdClaimType so that the user id claim
		/// can be found.
		/// </summary>
		private static readonly ClaimsIdentityOptions _identOptions = new ClaimsIdentityOptions();

		public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
		{
			if (HttpContext?.User.Identity?.Name != null)
			{
				var userId = HttpContext?.User?.Claims?.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value;
				var userName = HttpContext?.User.Identity.Name;
				// The cookie value takes precedence; the stored culture is looked up by user id
				// and name only when the cookie is absent.
				var c = HttpContext.Request.Cookies.ContainsKey("TGCookie.Lang") ? HttpContext.Request.Cookies["TGCookie.Lang"] : await Helpers.AccountHelper.GetUserCultureAsync(_context, userId, userName);
				cultureDomain = new CultureDomain(c);
			}
			else
			{
				// Requests without a named identity fall back to the backoffice culture.
				cultureDomain = new CultureDomain(BrivoLio.Settings.GlobalSettings.BackofficeCulture);
			}
			// The culture is set up before next() is awaited, so the action executes under it.
			var resultContext = await next();
		}

		protected override void Dispose(bool disposing)
		{
			// cultureDomain lives as long as the controller and is released here; the null check
			// covers a controller whose action filter never assigned it.
			cultureDomain?.Dispose();
			base.Dispose(disposing);
		}

		// GET: api/FlightSegments/id
		[HttpGet]
		[Authorize(Policy = "BasePolicy")]
		public async Task<IActionResult> Get([Required] string bookingid, CancellationToken ct)
		{
			if (string.IsNullOrWhiteSpace(bookingid))
			{
				_logger.TgWarn($"FlightSegments.Get empty {nameof(bookingid)}", this);
				return BadRequest();
			}
			_logger.Debug("{UtcNow:mm:ss} FlightSegments. Before GdsBooking", DateTime.UtcNow);

			var booking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingid, _context, false, ct).ConfigureAwait(false);

			_logger.Debug("{UtcNow:mm:ss} FlightSegments. After GdsBooking & Auth", DateTime.UtcNow);

			// Authorization runs before the null check and receives the booking as loaded, even if
			// it is null; a missing booking yields 404 only after the policy succeeds.
			var authResult = await _bookingOwnderAuth.AuthorizeAsync(User, booking, "BookingOwner").ConfigureAwait(false);

			_logger.Debug("{UtcNow:mm:ss} FlightSegments. After Auth", DateTime.UtcNow);


			if (!authResult.Succeeded)
			{
				_logger.TgWarn($"FlightSegments. Don't have access for this booking. {nameof(bookingid)}={bookingid}", this);
				return Unauthorized("Don't have access for this booking.");
			}

			if (booking == null)
			{
				_logger.TgWarn($"FlightSegments.{nameof(Get)} Booking not found. {nameof(bookingid)}={bookingid}", this);
				return NotFound("Booking not found");
			}
			_logger.Debug("{UtcNow:mm:ss} FlightSegments. Before Segments List", DateTime.UtcNow);
			return Ok(await GetFlightSegmentsAsync(_context, booking, ct).ConfigureAwait(false));
		}

		/// <summary>
		/// The search is ordered by Tatoo ascending, but the final list is reordered by
		/// SegmentNumber, so the response follows SegmentNumber order.
		/// </summary>
		private async Task<List<FlightSegment>> GetFlightSegmentsAsync(DataContext context, GdsBooking booking, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>()
			{
				new BackendParameter("GdsBookingId", booking.Id),
				new BackendParameter("Tatoo", "ASC", BackendParameterCompareEnum.OrderBy),
			};
			_logger.Debug("{UtcNow:mm:ss} FlightSegments. Before Segs", DateTime.UtcNow);

			// Missed segments and segments with a status outside _visibleStatuses are removed
			// before schedule changes are applied.
			var segs = (await ObjectFabric.SearchObjectsAsync<GdsFlightSegment>(searchParameters, context, false, ct).ConfigureAwait(false)).Where(x => !x.IsMissed && _visibleStatuses.Contains(x.Status)).ToList();
			
			var schs = booking.GetScheduleChangesEx(context, true, false, false);

			if (schs.Any())
			{
				// Only when the booking has schedule changes is the segment list replaced by the
				// helper's adjusted list.
				segs = EVDEFEN.Web.TravelClient.Helpers.BookingsHelper.ApplyScheduleChanges(context, segs, schs);
			}
			var ret = new List<FlightSegment>();
			// Segments with marketing carrier YY or ZZ are left out, and each remaining segment is
			// filled one at a time, with each await finishing before the next starts.
			foreach (var seg in segs.Where(x => x.MarketingCarrierCode != "YY" && x.MarketingCarrierCode != "ZZ").OrderBy(x=> x.SegmentNumber))
			{
				_logger.Debug("{UtcNow:mm:ss} FlightSegments. Fill seg {SegmentNumber}", DateTime.UtcNow, seg.SegmentNumber);
				ret.Add(await Models.FlightSegment.FillFlightSegment(context, booking, schs.ToArray(), seg, ct));
			}
			_logger.Debug("{UtcNow:mm:ss} FlightSegments. Seg list Finish", DateTime.UtcNow);
			return ret;
		}
	}
}
