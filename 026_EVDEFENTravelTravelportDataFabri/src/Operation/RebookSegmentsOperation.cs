/*
 * Changes the booking class of existing air segments during phase 0 by selling a copy of each
 * segment in the new class and deleting the old segment. Entries whose old and new classes are
 * equal are skipped. The result holds one AirAdd with all the new segments, followed by one
 * AirDelete per replaced segment. Every item is addressed to the locator of the reservation that
 * belongs to the session's provider.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre;
using EVDEFEN.Travel.Travelport.Operation;
using webservices.travelport;
using BrivoLio;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class RebookSegmentsOperation : TravelportOperationBase
    {
        readonly GdsSegmentRebookList _segments;

        public RebookSegmentsOperation(GdsSegmentRebookList segments)
        {
            _segments = segments;
        }

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 0;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 0)
                return null;
            // sell
            ProviderReservationInfo providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
            AirReservation reservation = record.Items.First(i => ((typeBaseAirReservation)i).ProviderReservationInfoRef.Any(r =>
                r.Key == providerInfo.Key
                ));
            var items = new List<object>();
            // Example: entries Y→Y and Y→M leave only the Y→M entry, so one new segment and one
            // delete follow.
            var rebooks = _segments
                .Where(item => item.BookingClassOld != item.BookingClassNew)
                .ToArray();
            // The AirAdd goes into the list first, so it comes before the deletes in the returned
            // array; when no class changed, it is still returned with an empty Items array.
            AirAdd airAdd = new AirAdd();
            items.Add(airAdd);
            airAdd.ReservationLocatorCode = reservation.LocatorCode;
            airAdd.Items = new object[rebooks.Length];
            for (int i = 0; i < rebooks.Length; i++)
            {
                GdsSegmentRebook item = rebooks[i];
                // The old segment is matched by origin and destination only, so the first segment
                // with that city pair is used, and First throws if none matches.
                AirSegment oldSeg = reservation.AirSegment.First(s => item.DepartureCode == s.Origin && item.ArrivalCode == s.Destination);
                // Copies the schedule fields of the old segment and changes only ClassOfService;
                // OptionalServicesIndicator is set to false with its Specified flag, so the false
                // value is sent.
                var seg = new AirSegment
                {
                    Group = oldSeg.Group,
                    Carrier = oldSeg.Carrier,
                    ClassOfService = item.BookingClassNew,
                    FlightNumber = oldSeg.FlightNumber,
                    ProviderCode = oldSeg.ProviderCode,
                    Origin = oldSeg.Origin,
                    Destination = oldSeg.Destination,
                    DepartureTime = oldSeg.DepartureTime,
                    ArrivalTime = oldSeg.ArrivalTime,
                    ChangeOfPlane = oldSeg.ChangeOfPlane,
                    OptionalServicesIndicator = false,
                    OptionalServicesIndicatorSpecified = true,
                };
                airAdd.Items[i] = seg;

                items.Add(new AirDelete()
                {
                    ReservationLocatorCode = reservation.LocatorCode,
                    Element = typeElement.AirSegment,
                    Key = oldSeg.Key
                });
            }
            return items.ToArray();
        }
    }
}
