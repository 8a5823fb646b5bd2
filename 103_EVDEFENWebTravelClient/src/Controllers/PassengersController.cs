/*
 * Serves a booking's passengers as JSON to authenticated users who pass the BookingOwner policy.
 * OnActionExecutionAsync chooses the request culture from the language cookie, the user's stored
 * culture or the backoffice default, and keeps it until Dispose. Get then validates the id, loads
 * and authorizes the booking, and maps each passenger record to a Passenger model.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.TravelClient.Helpers;
using EVDEFEN.Web.TravelClient.Models;
using BelbeRix;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Identity;

namespace EVDEFEN.Web.TravelClient.Controllers
{
	[Authorize]
	[Produces("application/json")]
	[Route("api/Passengers")]
	public class PassengersController : Controller
	{
		private DataContext _context;
		private CultureDomain cultureDomain;
		private readonly IAuthorizationService _bookingOwnderAuth;
		private static readonly ILogger _logger = Serilog.Log.Logger.ForContext(typeof(PassengersController));
		private static readonly ClaimsIdentityOptions _identOptions = new ClaimsIdentityOptions();

		public PassengersController(EVDEFEN.Security.DiDataContext context, IAuthorizationService authorizationService)
		{
			_bookingOwnderAuth = authorizationService;
			_context = context;
		}

		/// <summary>
		/// Runs around every action: the culture is set before next() is awaited, so the action
		/// executes with it.
		/// </summary>
		public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
		{
			if (HttpContext?.User.Identity?.Name != null)
			{
				var userId = HttpContext?.User?.Claims?.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value;
				var userName = HttpContext?.User.Identity.Name;
				// A TGCookie.Lang cookie that is present is used as it stands; otherwise the
				// culture is looked up by user id and user name.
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
			// The culture object is held for the controller's lifetime and is released here, after
			// which the base controller is disposed.
			cultureDomain?.Dispose();
			base.Dispose(disposing);
		}


		// GET: api/Passengers/id
		[HttpGet]
		[Authorize(Policy = "BasePolicy")]
		public async Task<IActionResult> Get([Required] string bookingid)
		{
			// A missing, empty or whitespace-only id is rejected with 400 before any data access.
			if (string.IsNullOrWhiteSpace(bookingid))
			{
				_logger.TgWarn($"Passengers.Get {nameof(bookingid)} is empty", this);
				return BadRequest();
			}
			var booking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingid, _context).ConfigureAwait(false);
			// The policy sees the booking before it is null-checked, so 404 is returned only after
			// authorization succeeds.
			var authResult = await _bookingOwnderAuth.AuthorizeAsync(User, booking, "BookingOwner").ConfigureAwait(false);
			if (!authResult.Succeeded)
			{
				_logger.TgWarn($"Passengers. Don't have access for this booking. {nameof(bookingid)}={bookingid}", this);
				return Unauthorized("Don't have access for this booking.");
			}

			if (booking == null)
			{
				_logger.TgWarn($"Passengers.Get Booking not found. {nameof(bookingid)}={bookingid}", this);
				return NotFound("Booking not found");
			}
			_logger.TgDebug("Passengers.Get. Ok", this);
			return Ok(await GetPassengersAsync(_context, booking).ConfigureAwait(false));
		}

		private async Task<List<Passenger>> GetPassengersAsync(DataContext context, GdsBooking booking)
		{
			// Builds one Passenger model per record the booking returns, in the order returned,
			// each with the same data context.
			return (await booking.GetPassengersAsync(context).ConfigureAwait(false)).Select(x => new Passenger(context, x)).ToList();
		}
	}
}
