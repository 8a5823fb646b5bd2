/*
 * Admin-only JSON API that returns views of one booking, looked up by its GDS booking id: details,
 * client contact data and stored emails, remarks, SSR code descriptions, trip, tickets, related
 * bookings, airlines and airports. Most actions read the booking through BookingService using the
 * fast-read context. Refresh can reload it through the separate fresh context instead, and Tickets
 * goes through the injected ticket service. Several actions push a business-context message before
 * loading, and only Refresh pops its message again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Bookings.Data;
using EVDEFEN.Web.TravelAdmin.Attributes;
using EVDEFEN.Web.TravelAdmin.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Tickets;
using EVDEFEN.Web.TravelAdmin.Services.Tickets.Data;

namespace EVDEFEN.Web.TravelAdmin.Controllers
{
	/// <summary>
	/// The culture segment must be two letters, a hyphen and two letters, such as "en-US"; the
	/// doubled brackets and braces escape route-template tokens inside the regex.
	/// </summary>
	[Route("{culture:regex(^[[A-Za-z]]{{2}}-[[A-Za-z]]{{2}}$)}/api/booking")]
	[Produces("application/json")]
	[AjaxRolesAuthorizeFilter(ApplicationUserRoleEnum.Administrator)]
	public class BookingApiController : Controller
	{
		/// <summary>
		/// Read context shared by every action except the reload step of Refresh.
		/// </summary>
		private readonly FastReadDataContext		_context;
		/// <summary>
		/// Used only by Refresh, for the reload and to carry its pushed business-context message.
		/// </summary>
		private readonly FreshDataContext			_freshContext;
		private readonly ITicketService				_ticketService;

		public BookingApiController(FastReadDataContext context, FreshDataContext freshContext, ITicketService ticketService)
		{
			_context = context;
			_freshContext = freshContext;
			_ticketService = ticketService;
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/details
		//
		[HttpGet("details")]
		public async Task<object> Details(string gdsBookingId, CancellationToken ct)
		{
			// Records a description of the current operation on the read context before the
			// lookup.
			_context.PushBusinessContext($"Booking \"{gdsBookingId}\" is requesting.");

			// The booking is returned as the service gives it, including null.
			var gdsBooking = await BookingService.GetAsync(gdsBookingId, _context, ct).ConfigureAwait(false);

			return new
			{				
				Booking = gdsBooking
			};
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/client
		//
		[HttpGet("client")]
		public async Task<object> Client(string gdsBookingId, CancellationToken ct)
		{
			var gdsBooking = await BookingService.GetAsync(gdsBookingId, _context, ct);
			// A null booking gives empty arrays; contacts are ordered by the numeric value of
			// their type enum.
			var clientEmails = (gdsBooking?.Emails ?? new EmailInfo[0])
							.Select(n => new { Email = n.Email, Type = n.EmailType })
							.OrderBy(n => (int)n.Type)
							.ToArray();
			var clientPhones = (gdsBooking?.Phones ?? new PhoneInfo[0])
							.Select(n => new { Phone = n.PhoneNumber, Type = n.PhoneType })
							.OrderBy(n => (int)n.Type)
							.ToArray();
			var client = new
			{
				Address = gdsBooking?.ClientAddress,
				Emails = clientEmails,
				Phones = clientPhones
			};
			var clientEmail = gdsBooking.GetClientEmail(_context);
			// The link is built only when both the client email and the configured root are
			// non-empty, otherwise null; a root ending in "/" is trimmed, giving
			// "{root}/pnr-booking?email=a%40b.c&pnr=ABC123".
			var clientUrl = clientEmail.IsNotEmpty() && GlobalSettings.ClientRootUrl.IsNotEmpty()
							? "{0}/pnr-booking?email={1}&pnr={2}".FormatWith(GlobalSettings.ClientRootUrl.EnsureNotEndsWith("/"), clientEmail.UrlEncode(), gdsBooking.PNR)
							: null;			
			// Stored emails kept for the booking, separate from the contact addresses above.
			var emails = (await BookingService.GetEmailsAsync(gdsBookingId, _context)).ToList();			

			return new { Client = client, ClientUrl = clientUrl, Emails = emails };
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/email
		//
		[HttpGet("email")]
		public async Task<object> Email(string emailId, CancellationToken ct)
		{			
			// The `as` cast makes a missing object, or one of another type, come back as null.
			var email		= await ObjectFabric.GetObjectAsync(typeof(Email), emailId, _context, false, ct, false, false, null) as Email;

			if(email == null)
			{
				// A missing email becomes an exception naming the requested id.
				throw new Exception("Unable to get email with Id \"{0}\".".FormatWith(emailId));
			}

			return new { Email = email };
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/remarks
		//
		[HttpGet("remarks")]
		public async Task<object> Remarks(string gdsBookingId, CancellationToken ct)
		{
			var gdsBooking		= await BookingService.GetAsync(gdsBookingId, _context, ct);
			// Each list falls back to empty when the booking is null; hidden remarks are reduced
			// to their text.
			var remarks			= gdsBooking != null ? gdsBooking.Remarks.ToList() : new List<string>();
			var hiddenRemarks	= gdsBooking != null ? gdsBooking.HiddenRemarks.Select(n => n.Text).ToList() : new List<string>();
			var ssrs			= gdsBooking != null ? gdsBooking.SSRs.ToList() : new List<string>();
			// Returned under the OSIs key below.
			var osis			= gdsBooking?.ZenbeviaStrings ?? new List<string>();

			return new { Remarks = remarks, HiddenRemarks = hiddenRemarks, SSRs = ssrs, OSIs = osis };
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// POST: /{culture}/api/booking/ssr-codes
		//
		[HttpPost("ssr-codes")]
		public object SsrCodes(string ssrCodes)
		{
			// Keyed by code, so each code appears at most once in the response.
			IDictionary<string, string>		codes	= new Dictionary<string, string>();


			if(ssrCodes.IsNotEmpty())
			{
				// For "WCHR,,VGML,WCHR" this yields WCHR, VGML, WCHR; the blank entry is dropped
				// and the repeated WCHR is skipped by the key check.
				var ssrCodeList = ssrCodes.Split(',').Select(n => n.SafeTrim()).Where(n => n.IsNotEmpty()).ToList();

				foreach(var code in ssrCodeList)
				{
					// The check uses the input code, while the key added is the code returned by
					// the description lookup.
					if(codes.ContainsKey(code) == false)
					{
						var desc = SSRCodeDescription.GetDescription(_context, code);

						// Codes with no description are left out silently.
						if(desc != null)							
						{
							codes.Add(desc.Code, desc.Description);
						}
					}
				}
			}

			// Flattened into a list of {Code, Description} pairs in dictionary enumeration order.
			var response	= new { Codes = codes.Select(n => new { Code = n.Key, Description = n.Value }).ToList() };

			return response;
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/trip
		//
		[HttpGet("trip")]
		public async Task<object> Trip(string gdsBookingId, CancellationToken ct)
		{
			_context.PushBusinessContext($"Trip list for booking \"{gdsBookingId}\" is generating.");

			var gdsBooking		= await BookingService.GetAsync(gdsBookingId, _context, ct);
			// Converts the loaded booking into the DTO sent as the trip view.
			var booking			= await BookingDto.CreateAsync(gdsBooking, _context);

			return new { Booking = booking };
		}


		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/refresh
		//
		[HttpGet("refresh")]
		public async Task<object> Refresh(string gdsBookingId, bool force, CancellationToken ct)
		{
			// Popped once in the finally block, so the message is removed on the early return, on
			// the reload path and when an exception is thrown.
			_freshContext.PushBusinessContext($"Booking \"{gdsBookingId}\" is refreshing (force={force}).");			

			try
			{
				if (force == false)
				{
					var currentGdsBooking = await BookingService.GetAsync(gdsBookingId, _context, ct).ConfigureAwait(false);

					// Without force, a booking synced within the last ten minutes is returned
					// as-is with Refreshed false. Synced at 12:00, a call at 12:09 returns it and
					// a call at 12:11 reloads. LastSyncTime is compared with UtcNow, so it is
					// treated as UTC.
					if (currentGdsBooking.LastSyncTime.AddMinutes(10) >= System.DateTime.UtcNow)
					{
						return new
						{
							Refreshed = false,
							Booking = currentGdsBooking
						};
					}
				}

				// Loads the booking again through the fresh context rather than the read context.
				var gdsBooking = await BookingService.GetAsync(gdsBookingId, _freshContext, ct).ConfigureAwait(false);

				var booking = await BookingDto.CreateAsync(gdsBooking, _freshContext).ConfigureAwait(false);

				return new
				{
					Refreshed = true,
					Booking = gdsBooking
				};
			}
			finally
			{
				_freshContext.PopBusinessContext(1);
			}
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/tickets
		//
		[HttpGet("tickets")]
		public async Task<object> Tickets(string gdsBookingId, CancellationToken ct)
		{
			// Tickets come from the ticket service, not from BookingService.
			var tickets		= await _ticketService.GetBookingTicketsAsync(gdsBookingId, ct).ConfigureAwait(false);			

			return new
			{
				Tickets = tickets
			};
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/bookings
		//
		[HttpGet("bookings")]
		public async Task<object> Bookings(string gdsBookingId, CancellationToken ct)
		{
			_context.PushBusinessContext($"Bookings list for booking \"{gdsBookingId}\" is generating.");

			var gdsBooking		= await BookingService.GetAsync(gdsBookingId, _context, ct);
			// Other bookings related to the loaded one.
			var otherBookings	= await BookingService.GetOtherAsync(gdsBooking, _context);
			// Every EmailTypeEnum value, each paired with its display string.
			var emailTypes		= Enum.GetValues(typeof(EmailTypeEnum)).Cast<EmailTypeEnum>().Select(n => new { type = n, title = EmailTypeEnumHelper.ToHumanString(n) }).ToList();

			return new
			{
				Bookings = otherBookings,
				EmailTypes = emailTypes
			};
		}


		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/airlines
		//
		[HttpGet("airlines")]
		public async Task<object> Airlines(string gdsBookingId, CancellationToken ct)
		{
			_context.PushBusinessContext($"Airlines list for booking \"{gdsBookingId}\" is generating.");

			// Airlines are resolved by booking id directly, without loading the booking here.
			var airlines		= await BookingService.GetAirlinesAsync(gdsBookingId, _context, ct);

			return new
			{
				Airlines = airlines
			};
		}



		//////////////////////////////////////////////////////////////////////////////
		//
		// GET: /{culture}/api/booking/airports
		//
		[HttpGet("airports")]
		public async Task<object> Airports(string gdsBookingId, CancellationToken ct)
		{
			_context.PushBusinessContext($"Airports list for booking \"{gdsBookingId}\" is generating.");

			// Airports are resolved by booking id directly, like Airlines.
			var airports		= await BookingService.GetAirportsAsync(gdsBookingId, _context, ct);

			return new
			{
				Airports = airports
			};
		}		
	}
}
