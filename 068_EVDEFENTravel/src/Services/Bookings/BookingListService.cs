using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings.Data;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Web.Services.Booking;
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

		/// <summary>
		/// One page of the monitor's reservations: the scheme instances that the filter and search
		/// find, sorted, each with its booking; warnings name those that failed to load.
		/// </summary>
		public static BookingPageItems<BookingOptimizationBriefDto> GetBookings(DataContext context, PriceOptimizerMonitorFilters filter, string search,
			string sort, bool desc, int page, int pageSize, out List<string> warnings)
		{
			var ids = BookingOptimizationService.GetSchemeInstanceIdList(context, filter, new List<string>(), search, sort, desc, page, pageSize, out var totalCount);
			return GetPage(context, ids, totalCount, page, pageSize, out warnings);
		}

		/// <summary>
		/// One page of the selected scheme instances' reservations, sorted.
		/// </summary>
		public static BookingPageItems<BookingOptimizationBriefDto> GetBookings(DataContext context, IList<string> selection,
			string sort, bool desc, int page, int pageSize, out List<string> warnings)
		{
			var ids = selection.Count == 0 ? new List<string>()
				: BookingOptimizationService.GetSchemeInstanceIdList(context, null, selection, string.Empty, sort, desc, page, pageSize, out _);
			return GetPage(context, ids, selection.Count, page, pageSize, out warnings);
		}

		private static BookingPageItems<BookingOptimizationBriefDto> GetPage(DataContext context, IList<string> ids, int totalCount, int page, int pageSize, out List<string> warnings)
			=> new()
			{
				Items = GetBookingBriefDtoList(ids, context, out warnings),
				TotalCount = totalCount,
				HasNextPage = page * pageSize < totalCount
			};

		/// <summary>
		/// The reservations of the scheme instances, in the given order; an instance that fails to
		/// load is left out and named in warnings.
		/// </summary>
		public static List<BookingOptimizationBriefDto> GetBookingBriefDtoList(IEnumerable<string> schemeInstanceIdList, DataContext context, out List<string> warnings)
		{
			var result = new List<BookingOptimizationBriefDto>();
			warnings = new List<string>();
			foreach (var id in schemeInstanceIdList)
			{
				try
				{
					var instance = (Guid.TryParse(id, out var guid) ? SchemeInstance.Get(context, guid, false) : null)
						?? throw new Exception($"Scheme instance \"{id}\" is not found.");
					result.Add(BookingOptimizationBriefDto.Create(instance.GetBooking(context), instance.GetOptimizationData(context), new List<SchemeInstance> { instance }, context));
				}
				catch (Exception ex)
				{
					Log.ForContext(typeof(BookingListService)).Warning(ex, "Unable to load the reservation of scheme instance {InstanceId}", id);
					warnings.Add($"Loading of the reservation from scheme instance \"{id}\" has failed: {ex.Message}");
				}
			}
			return result;
		}
	}
}
