using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
	/// <summary>
	/// Keeps bookings issued by one of the chosen carriers. No chosen carrier keeps every booking.
	/// </summary>
	public class CarrierFilterOperator : BaseFilterOperator, ISupplementaryFilterOperator
	{
		public CarrierFilterOperator(PassengerTrackerCarrierFilter filter) : base(filter)
		{
		}

		private PassengerTrackerCarrierFilter CarrierFilter => (PassengerTrackerCarrierFilter)_filter;

		public bool NeedBookingJoin => true;

		public string GetCondition()
		{
			var codes = CarrierFilter.IssuingCarrierCodes;
			if (codes == null || codes.Count == 0)
				return "true";
			// The codes go to the query as a text array parameter.
			return "b.IssuingCarrierCode = any(" + _filter.AddSqlParameter("IssuingCarrierCodes", codes.ToArray()) + ")";
		}

		public override bool Match(GdsBooking gdsBooking, GdsFlightSegment[] segments, DataContext context)
		{
			var codes = CarrierFilter.IssuingCarrierCodes;
			if (codes == null || codes.Count == 0)
				return true;
			return gdsBooking.GetIssuingCarrierCodes(context).Any(codes.Contains);
		}
	}
}
