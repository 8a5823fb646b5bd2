using System;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Services.Bookings
{
	/// <summary>
	/// Booking lists and counts read straight from the database.
	/// </summary>
	public static class BookingListService
	{
		/// <summary>
		/// How many bookings not yet purged have the client e-mail, on the booking or on its owner
		/// passenger; these are the bookings offered as suggestions for a conversation.
		/// </summary>
		public static long GetSuggestionCount(string clientEmail, DataContext context)
		{
			var sql = BookingSqlCreator.GetBookingSuggestionCount(clientEmail);

			var connection = ObjectFabric.DefaultDbBackend.CreateConnectionForContext(context);
			using var cmd = connection.Command(sql);
			var count = cmd.ExecuteScalar();
			// A null or DBNull scalar is read as no bookings.
			return count != null && count != DBNull.Value ? Convert.ToInt64(count) : 0L;
		}
	}
}
