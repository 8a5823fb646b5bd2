using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
	/// <summary>
	/// Base of the location operators. A subclass gives the segment conditions (on alias fs, with
	/// the location's airports in cte), the having clause on the time window ({0} start, {1} end)
	/// and the in-memory match, which returns pairs of the segment leaving the location and the
	/// segment arriving at it (the same segment for a single flight). Each pair becomes one track.
	/// The location codes go to the query as parameters kept on the filter (see AddSqlParameter).
	/// </summary>
	public abstract class BaseLocationFilterOperator : BaseFilterOperator, ILocationFilterOperator
	{
		protected static readonly IList<(GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment)> EmptySegmentPairList =
			Array.Empty<(GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment)>();

		protected BaseLocationFilterOperator(PassengerTrackerFilter filter) : base(filter)
		{
		}

		protected PassengerTrackerLocationFilter LocationFilter => (PassengerTrackerLocationFilter)_filter;

		public abstract PassengerTrackerLocationFilterTypeEnum LocationType { get; }

		protected abstract IList<string> _conditionSqlList { get; }

		protected abstract string _havingSql { get; }

		protected abstract IList<(GdsFlightSegment DestinationSegment, GdsFlightSegment DepartureSegment)> GetMatchSegments(GdsBooking gdsBooking,
			GdsFlightSegment[] segments, DateTime startTimeUtc, DateTime endTimeUtc, IList<string> locations, DataContext context);

		public override bool Match(GdsBooking gdsBooking, GdsFlightSegment[] segments, DataContext context)
		{
			return GetMatchSegments(gdsBooking, segments, LocationFilter.GetStartTimeUtc(), LocationFilter.GetEndTimeUtc(), LocationFilter.Locations, context).Count > 0;
		}

		/// <summary>
		/// Selects the ids of bookings whose flight segments meet the conditions, grouped per booking
		/// and narrowed by the having clause on the time window. The booking table is joined when
		/// non-ticketed reservations are excluded or a supplementary operator needs it.
		/// </summary>
		public string GenerateSQLClause(IList<ISupplementaryFilterOperator> supplementaryFilterOperators, bool incudeNonTicketedReservations)
		{
			var (cityCodes, countryCodes) = PassengerTrackerService.GetLocationCodes(LocationFilter.Locations);
			var placeConditions = new List<string>();
			if (cityCodes.Count > 0)
				placeConditions.Add("p.CityCode = any(" + _filter.AddSqlParameter("CityCodes", cityCodes.ToArray()) + ")");
			if (countryCodes.Count > 0)
				placeConditions.Add("p.CountryCode = any(" + _filter.AddSqlParameter("CountryCodes", countryCodes.ToArray()) + ")");
			// Without locations the cte is empty, so no segment can match.
			var placeWhere = placeConditions.Count > 0 ? string.Join(" or ", placeConditions) : "false";

			supplementaryFilterOperators ??= new List<ISupplementaryFilterOperator>();
			var needBookingJoin = !incudeNonTicketedReservations || supplementaryFilterOperators.Any(n => n.NeedBookingJoin);

			var conditions = new List<string> { "(" + string.Join(" or ", _conditionSqlList) + ")" };
			if (!incudeNonTicketedReservations)
				conditions.Add("b.Ticketed is not null");
			conditions.AddRange(supplementaryFilterOperators.Select(n => "(" + n.GetCondition() + ")"));

			var having = string.Format(CultureInfo.InvariantCulture, _havingSql, LocationFilter.GetStartTimeUtc(), LocationFilter.GetEndTimeUtc());

			return "with cte as (select distinct p.IataCode as Iata from Place p where " + placeWhere + ") "
				+ "select fs.GdsBookingId from GdsFlightSegment fs "
				+ (needBookingJoin ? "inner join GdsBooking b on b.Id = fs.GdsBookingId " : "")
				+ "where " + string.Join(" and ", conditions) + " "
				+ "group by fs.GdsBookingId having " + having;
		}

		public async Task<IList<BookingTrack>> CreateTracksAsync(GdsBooking gdsBooking, GdsFlightSegment[] segments, PlaceBag placeBag, DataContext context, CancellationToken ct)
		{
			var pairs = GetMatchSegments(gdsBooking, segments, LocationFilter.GetStartTimeUtc(), LocationFilter.GetEndTimeUtc(), LocationFilter.Locations, context);
			var tracks = new List<BookingTrack>();
			if (pairs.Count == 0)
				return tracks;

			var passengers = await PassengerTrackerDataSource.GetPassengersAsync(gdsBooking.Id, context, ct).ConfigureAwait(false);

			foreach (var (leaving, arriving) in pairs)
			{
				tracks.Add(new BookingTrack
				{
					Type = LocationType,
					BookingId = gdsBooking.Id,
					Gds = gdsBooking.GdsType,
					Passengers = passengers.Select(n => new BookingTrackPassenger { FullName = n.FullName, IsGroup = n.IsGroup }).ToList(),
					Departure = await placeBag.GetAsync(leaving.DepartureCode, 'A', context, ct).ConfigureAwait(false),
					DepartureDateTime = leaving.GetDepartureDateTimeUtc(context),
					DepartureLocalDateTime = leaving.DepartureDateTime,
					DepartureCarrierCode = leaving.MarketingCarrierCode,
					DepartureFlightNumber = leaving.FlightNumber,
					Arrival = await placeBag.GetAsync(arriving.ArrivalCode, 'A', context, ct).ConfigureAwait(false),
					ArrivalDateTime = arriving.GetArrivalDateTimeUtc(context),
					ArrivalLocalDateTime = arriving.ArrivalDateTime,
					ArrivalCarrierCode = arriving.MarketingCarrierCode,
					ArrivalFlightNumber = arriving.FlightNumber,
					// Where the leaving flight goes, so the map can draw it on.
					FlightArrival = await placeBag.GetAsync(leaving.ArrivalCode, 'A', context, ct).ConfigureAwait(false),
					FlightArrivalLocalDateTime = leaving.ArrivalDateTime,
					HasTickets = gdsBooking.Ticketed != null
				});
			}

			return tracks;
		}
	}
}
