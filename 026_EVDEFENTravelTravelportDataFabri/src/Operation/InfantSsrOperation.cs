/*
 * Adds, in phase 1, one INFT special service request per infant passenger to the provider's air
 * reservation. Each request is wrapped in its own AirAdd carrying the reservation locator.
 * Non-infants in the array are skipped, so an array without infants yields an empty result.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class InfantSsrOperation : TravelportOperationBase
    {
        #region Constructors

        public InfantSsrOperation(GdsPassenger[] infants)
        {
            Infants = infants;
        }

        #endregion

        #region Properties

        public GdsPassenger[] Infants { get; }

        #endregion

        #region Methods

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 1;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 1) return null;

            // Throws if the record has no reservation for the session's provider or no air item
            // that references it.
            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
            var air = record.Items.First(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));
            var items = new List<object>();

            foreach (var infant in Infants)
            {
                if (!infant.IsInfant)
                    continue;

                var airAdd = new AirAdd();
                airAdd.Items = new object[1];

                // Free text is the print name, a space, then the birth date as two-digit day,
                // three-letter month abbreviation and two-digit year. It is formatted in invariant
                // culture and uppercased so the month letters are capitals.
                var ssr = new SSR1
                {
                    Carrier = "YY",
                    Type = "INFT",
                    FreeText = string.Format(CultureInfo.InvariantCulture, "{0} {1:ddMMMyy}", infant.PrintName, infant.DateOfBirth).ToUpperInvariant()
                };

                airAdd.Items[0] = ssr;
                airAdd.ReservationLocatorCode = air.LocatorCode;
                items.Add(airAdd);
            }

            return items.ToArray();
        }

        #endregion
    }
}
