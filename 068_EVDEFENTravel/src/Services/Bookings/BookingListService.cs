using System;
using System.Collections.Generic;
using EVDEFEN.Travel.Services.Bookings.Data;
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

		/// <summary>
		/// The bookings matching the text (a booking id, a PNR, a passenger's name or e-mail, a
		/// back-office id), one row per booking and owner passenger, at most limit rows.
		/// </summary>
		public static IList<BookingSuggestion> GetSuggestions(string query, int limit, string appName, DataContext context)
		{
			var result = new List<BookingSuggestion>();
			var sql = BookingSqlCreator.GetBookingSuggestions(query, limit, appName);
			if (sql == null) return result;

			var connection = ObjectFabric.DefaultDbBackend.CreateConnectionForContext(context);
			using var cmd = connection.Command(sql);
			using var reader = cmd.ExecuteReader();
			while (reader.Read())
			{
				string Text(int i) => reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i));
				result.Add(new BookingSuggestion
				{
					GdsBookingId = Text(0),
					Pnr = Text(1),
					Departure = Text(2),
					Destination = Text(3),
					DepartureTime = reader.IsDBNull(4) ? null : Convert.ToDateTime(reader.GetValue(4)),
					BookingEmailAddress = Text(5),
					PassengerFirstName = Text(7),
					PassengerLastName = Text(8),
					PassengerEmailAddress = Text(9),
					BackofficeId = Text(10)
				});
			}
			return result;
		}
	}
}
