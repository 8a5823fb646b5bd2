/*
 * Removes one form of payment by key during phase 0. The request depends on the session's GDS
 * type. For Travelport it is an AirDelete scoped to the locator of that provider's air
 * reservation. For any other type it is a UniversalDelete with only the element type and key.
 * Either way the result holds exactly one item.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre;
using EVDEFEN.Travel.Travelport.Operation;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class RemoveFopOperation : TravelportOperationBase
    {
        readonly string _fopKeyToRemove;

        public RemoveFopOperation(string fopKeyToRemove)
        {
            _fopKeyToRemove = fopKeyToRemove;
        }

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 0;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 0)
                return null;
            // remove form of payment
            List<object> items = new List<object>();
            // Only this branch looks up the provider entry and air reservation, so for other GDS
            // types the record is not read.
            if (session.GDSType == GdsEnum.Travelport)
            {
                ProviderReservationInfo providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
                AirReservation reservation = record.Items.First(i => ((typeBaseAirReservation)i).ProviderReservationInfoRef.Any(r =>
                    r.Key == providerInfo.Key
                    ));

                var item = new AirDelete()
                {
                    ReservationLocatorCode = reservation.LocatorCode,
                    Element = typeElement.FormOfPayment,
                    Key = _fopKeyToRemove
                };
                items.Add(item);
            }
            else
            {
                UniversalDelete item = new UniversalDelete()
                {
                    Element = typeElement.FormOfPayment,
                    Key = _fopKeyToRemove
                };
                items.Add(item);
            }
            return items.ToArray();
        }
    }
}
