/*
 * Contributes one seat assignment to a universal record modify, only in phase 1. It finds the air
 * reservation linked to the provider reservation of the session's GDS and adds a specific seat for
 * the given traveller and segment.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;

public class GetSeatOperation(string bookingTravelerRef, string segmentRef, int row, char seat) : TravelportOperationBase
{
    public override bool HasItems(int phaseNumber) => phaseNumber == 1;

    public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
    {
        if (phaseNumber != 1) return null;

        var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());

        var reservation = record.Items.First(i => ((typeBaseAirReservation)i).ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));

        var addTag = new AirAdd
        {
            ReservationLocatorCode = ((BaseReservation1)reservation).LocatorCode,
            Items =
            [
                new SpecificSeatAssignment
                {
                    BookingTravelerRef = bookingTravelerRef,
                    SegmentRef = segmentRef,
                    SeatId = $"{row}-{seat}"
                }
            ]
        };

        return [addTag];
    }
}
