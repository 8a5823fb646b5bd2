using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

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
	}
}
