/*
 * Builds the Universal API modify items that add flight segments to the air reservation of the
 * session's provider in phase 0; later phases get no items. Each segment becomes its own AirAdd
 * holding one AirSegment, tied to the reservation by its locator code. Departure and arrival times
 * carry a UTC offset taken from the segment's local and UTC times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.OperationResult;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.TravelSearch;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation {

	public class AddSegmentsOperation : TravelportOperationBase {

		private readonly GdsFlightSegment[] _segments;

		public AddSegmentsOperation(GdsFlightSegment[] segments) {
			_segments = segments;
		}

		public override bool HasItems(int phaseNumber){
			return (phaseNumber == 0);
		}

		public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, webservices.travelport.UniversalRecord record, int phaseNumber, bool isLastOp) {
			if (phaseNumber != 0) return null;
			// First throws InvalidOperationException when no provider reservation info matches the
			// session's GDS code.
			var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
			// The air reservation is chosen by its reference to that provider info's key.
			var airReservation =
				record.Items.First(i =>
					i is webservices.travelport.typeBaseAirReservation &&
					((webservices.travelport.typeBaseAirReservation)i).ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key)
				) as webservices.travelport.AirReservation;
			var airItems = new List<webservices.travelport.AirAdd>();
			foreach (var segment in _segments) {
				var add = new webservices.travelport.AirAdd {
					ReservationLocatorCode = airReservation.LocatorCode,
					Items = new object[1]
				};
				// Group and marriage group fall back to 0, and MarriageGroupSpecified is set only
				// for a positive marriage group, so a 0 marriage group is not sent.
				var item = new webservices.travelport.AirSegment {
					Group = segment.SegmentGroup ?? 0,
					MarriageGroup = segment.MarriageGroup ?? 0,
					MarriageGroupSpecified = segment.MarriageGroup != null && (segment.MarriageGroup.Value > 0),
					Carrier = segment.MarketingCarrierCode,
					ClassOfService = segment.ReservationClassCode,
					FlightNumber = segment.FlightNumber,
					ProviderCode = "1P",
					Origin = segment.DepartureCode,
					Destination = segment.ArrivalCode,
					ChangeOfPlane = false,
					OptionalServicesIndicator = false,
					OptionalServicesIndicatorSpecified = true,
				};

				// The offset is local minus UTC time: a 10:00 departure whose UTC time is 08:00
				// gives "…T10:00:00.000+02:00". If either time is MinValue, DepartureTime stays
				// unset.
				if ((segment.DepartureDateTime != DateTime.MinValue) && (segment.GetDepartureDateTimeUtc(context) != DateTime.MinValue)){
					item.DepartureTime = new DateTimeOffset(segment.DepartureDateTime, segment.DepartureDateTime.Subtract(segment.GetDepartureDateTimeUtc(context))).ToString(@"yyyy-MM-ddTHH:mm:ss.fffzzz");
				}
				// Arrival time is handled the same way.
				if (segment.ArrivalDateTime != DateTime.MinValue &&
				    segment.GetArrivalDateTimeUtc(context) != DateTime.MinValue){
					item.ArrivalTime = new DateTimeOffset(segment.ArrivalDateTime, segment.ArrivalDateTime.Subtract(segment.GetArrivalDateTimeUtc(context))).ToString(@"yyyy-MM-ddTHH:mm:ss.fffzzz");
				}

				add.Items[0] = item;
				airItems.Add(add);
			}
			object[] res = airItems.ToArray();
			return res;
		}
	}
}
