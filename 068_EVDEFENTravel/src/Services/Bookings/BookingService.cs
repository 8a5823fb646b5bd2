using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Bookings.Data;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.Booking;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Travel.Services.Bookings
{
	public static class BookingService
	{
		/// <summary>
		/// Loads the booking by its id, read-only; a booking that cannot be loaded throws.
		/// </summary>
		public static async Task<GdsBooking> GetAsync(string bookingId, DataContext context, CancellationToken ct)
		{
			var booking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, context, false, ct).ConfigureAwait(false);
			return booking ?? throw new Exception($"Unable to get booking \"{bookingId}\".");
		}

		/// <summary>
		/// Loads the booking by its id, read-only; a booking that cannot be loaded throws.
		/// </summary>
		public static GdsBooking Get(string bookingId, DataContext context) =>
			Find(bookingId, context) ?? throw new Exception($"Unable to get booking \"{bookingId}\".");

		/// <summary>
		/// The booking with this id, read-only; null when there is none or the id is blank.
		/// </summary>
		public static GdsBooking Find(string bookingId, DataContext context)
		{
			if (bookingId.IsNullOrWhiteSpace()) return null;
			return ObjectFabric.GetObject(typeof(GdsBooking), bookingId, context, false) as GdsBooking;
		}

		/// <summary>
		/// The bookings stored under this PNR in any system, newest first; none for a blank PNR.
		/// </summary>
		public static IList<GdsBooking> FindGdsBookings(string pnr, DataContext context)
		{
			if (pnr.IsNullOrWhiteSpace()) return new List<GdsBooking>();
			return GdsBooking.FindByPnrInDb(context, pnr, false);
		}

		/// <summary>
		/// The newest booking stored under this PNR; null when there is none.
		/// </summary>
		public static GdsBooking FindGdsBooking(string pnr, DataContext context)
		{
			return FindGdsBookings(pnr, context).FirstOrDefault();
		}

		/// <summary>
		/// The booking stored under this PNR in the given system (the newest); null when there is
		/// none.
		/// </summary>
		public static GdsBooking GetGdsBooking(string pnr, GdsEnum gdsType, DataContext context) =>
			GdsBooking.GetBooking(context, gdsType, pnr, null);

		/// <summary>
		/// The PNRs whose stored bookings are all in another system than gds; PNRs with no stored
		/// booking pass.
		/// </summary>
		public static Task<string[]> CheckGdsTypeAsync(IEnumerable<string> pnrList, GdsEnum gds, DataContext context, CancellationToken ct)
		{
			var result = (pnrList ?? Enumerable.Empty<string>())
				.Where(pnr => FindGdsBookings(pnr, context) is { Count: > 0 } bookings && bookings.All(n => n.GdsType != gds))
				.ToArray();
			return Task.FromResult(result);
		}

		/// <summary>
		/// The PNRs of the scheme instances' bookings, once each; instances that don't load or
		/// have no booking are skipped.
		/// </summary>
		public static async Task<IList<string>> GetPNRsAsync(IEnumerable<string> schemeInstanceIdList, DataContext context, CancellationToken ct)
		{
			var result = new List<string>();
			foreach (var id in schemeInstanceIdList)
			{
				var instance = Guid.TryParse(id, out var guid) ? await SchemeInstance.GetAsync(context, guid, false, ct).ConfigureAwait(false) : null;
				if (instance == null) continue;
				instance.GetMainItemId(out var type);
				if (type == typeof(GdsBooking) && instance.GetBookingPNR() is { } pnr && !result.Contains(pnr))
					result.Add(pnr);
			}
			return result;
		}

		/// <summary>
		/// The PNRs of the active instances of the scheme versions (ids separated by '|'), and how
		/// many there are.
		/// </summary>
		public static Task<(IList<string> pnrs, int totalCount)> GetPNRsAsync(string schemeVersionIdList, DataContext context, CancellationToken ct)
			=> GetPNRsAsync(UserContext.Current.GetFilters(schemeVersionIdList), string.Empty, context, ct);

		/// <summary>
		/// The PNRs of the scheme instances that the monitor's filter and search find, and how many
		/// there are.
		/// </summary>
		public static async Task<(IList<string> pnrs, int totalCount)> GetPNRsAsync(PriceOptimizerMonitorFilters filter, string search, DataContext context, CancellationToken ct)
		{
			var ids = BookingOptimizationService.GetBookingOptimizationData(context, filter, search);
			var pnrs = await GetPNRsAsync(ids, context, ct).ConfigureAwait(false);
			return (pnrs, pnrs.Count);
		}

		/// <summary>
		/// The bookings that carry the tag now, as lookup rows (id and PNR); tags on bookings that
		/// no longer load are skipped.
		/// </summary>
		public static IList<BookingSuggestion> FindTaggedBooking(int tagId, DataContext context)
		{
			return BrivoLio.Services.Tags.EntityTagService.GetEntityTags(context, EntityType.Booking, tagId, DateTime.UtcNow)
				.Select(n => Find(n.EntityId, context))
				.Where(n => n != null)
				.Select(n => new BookingSuggestion { GdsBookingId = n.Id, Pnr = n.PNR })
				.ToList();
		}

		/// <summary>
		/// The booking's tickets as full ticket objects, in the booking's order; a ticket that
		/// cannot be loaded is left out.
		/// </summary>
		public static async Task<List<GdsTicket>> GetTicketsAsync(GdsBooking booking, DataContext context, CancellationToken ct)
		{
			var result = new List<GdsTicket>();
			foreach (var tiny in await booking.GetTicketsAsync(context, ct).ConfigureAwait(false))
			{
				var ticket = await tiny.GetTicketAsync(context, editMode: false, ct).ConfigureAwait(false);
				if (ticket != null)
					result.Add(ticket);
			}
			return result;
		}

		/// <summary>
		/// The e-mails stored for the booking, newest first; none for a blank id.
		/// </summary>
		public static async Task<IList<BookingEmailDto>> GetEmailsAsync(string bookingId, DataContext context, CancellationToken ct = default)
		{
			if (bookingId.IsNullOrWhiteSpace()) return new List<BookingEmailDto>();
			var emails = await ObjectFabric.SearchObjectsAsync<Email>(new List<BackendParameter>
			{
				new BackendParameter(nameof(Email.BookingId), bookingId, BackendParameterCompareEnum.EQ),
				new BackendParameter(nameof(Email.Created), "DESC", BackendParameterCompareEnum.Order)
			}, context, false, ct).ConfigureAwait(false);
			return emails.Select(n => new BookingEmailDto
			{
				Id = n.Id,
				Sent = n.Sent,
				To = n.To,
				Subject = n.Subject,
				EmailType = n.EmailType,
				Created = n.Created,
				SendTime = n.SendTime,
				Failed = n.Failed,
				IsSent = n.IsSent,
				SendingErrorMsg = n.SendingErrorMsg,
				SendCount = n.SendCount
			}).ToList();
		}

		/// <summary>
		/// The other bookings of the booking's client: those whose owner passenger or booking has
		/// the client's e-mail; none when the booking has no client e-mail.
		/// </summary>
		public static Task<List<BookingSuggestion>> GetOtherAsync(GdsBooking booking, DataContext context)
		{
			var email = booking.GetClientEmail(context);
			if (string.IsNullOrWhiteSpace(email)) return Task.FromResult(new List<BookingSuggestion>());
			return Task.FromResult(BookingListService.GetSuggestions(email, 100, null, context).Where(n => n.GdsBookingId != booking.Id).ToList());
		}

		/// <summary>
		/// The marketing and operating carriers of the booking's flights, each once.
		/// </summary>
		public static async Task<List<Carrier>> GetAirlinesAsync(string bookingId, DataContext context, CancellationToken ct)
		{
			var booking = await GetAsync(bookingId, context, ct).ConfigureAwait(false);
			return booking.GetAllFlightSegments(context)
				.SelectMany(n => new[] { n.MarketingCarrierCode }.Concat(n.OperatedByCarrierCodes ?? Array.Empty<string>()))
				.Where(n => !string.IsNullOrEmpty(n)).Distinct()
				.Select(n => CarrierService.GetCarrier(n, context)).Where(n => n != null).ToList();
		}

		/// <summary>
		/// The departure and arrival places of the booking's flights, each once, in flight order.
		/// </summary>
		public static async Task<List<BookingPlaceDto>> GetAirportsAsync(string bookingId, DataContext context, CancellationToken ct)
		{
			var booking = await GetAsync(bookingId, context, ct).ConfigureAwait(false);
			var result = new List<BookingPlaceDto>();
			foreach (var segment in booking.GetAllFlightSegments(context))
			{
				if (result.All(n => n.Code != segment.DepartureCode))
					result.Add(new BookingPlaceDto(context, segment.DepartureCode, segment.GetDeparturePlace(context)));
				if (result.All(n => n.Code != segment.ArrivalCode))
					result.Add(new BookingPlaceDto(context, segment.ArrivalCode, segment.GetArrivalPlace(context)));
			}
			return result;
		}
	}
}
