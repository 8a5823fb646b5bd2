/*
 * Deletes stored pricings by key during phase 0. It produces an AirDelete for each key in Keys
 * that names an AirPricingInfo somewhere in the record. Keys with no matching pricing are dropped
 * without error, so the result can be shorter than Keys or empty.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre;
using EVDEFEN.Travel.Travelport.Operation;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class RemovePricingsOperation : TravelportOperationBase
    {
        public RemovePricingsOperation(string[] keys)
        {
            Keys = keys;
        }

        public string[] Keys { get; }

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 0;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 0)
                return null;
            // remove pricings
            ProviderReservationInfo providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
            AirReservation reservation = record.Items.First(i => ((typeBaseAirReservation)i).ProviderReservationInfoRef.Any(r =>
                r.Key == providerInfo.Key
                ));
            var items = new List<AirDelete>();
            foreach (var key in Keys)
            {
                // The existence check searches every reservation in the record, while the delete
                // is addressed to the locator of the session provider's reservation found above.
                // Example: keys A and B, with only A on file, give one AirDelete for A.
                if (record.Items != null && record.Items.Any(r => ((typeBaseAirReservation)r).AirPricingInfo != null && ((typeBaseAirReservation)r).AirPricingInfo.Any(p => p.Key == key)))
                {
                    var item = new AirDelete()
                    {
                        Element = typeElement.AirPricingInfo,
                        Key = key,
                        ReservationLocatorCode = reservation.LocatorCode
                    };
                    items.Add(item);
                }
            }
            return items.ToArray();
        }
    }
}
