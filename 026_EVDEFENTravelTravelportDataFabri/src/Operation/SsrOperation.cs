/*
 * Adds one SSR with free text to the air reservation that belongs to the session's GDS. It does
 * this by returning a single AirAdd item in modify phase 1. The operation reads the universal
 * record only to find the reservation locator. The SSR content comes entirely from the constructor
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    /// <summary>
    /// Vkládá SSR do existujícího PNR
    /// </summary>
    public class SsrOperation : TravelportOperationBase
    {
        private readonly string _carrierCode;
        private readonly string _ssrType;
        private readonly string _ssrText;
        private readonly string _paxIndex;
        private readonly string _status;

        #region Constructors

        /// <summary>
        /// Binds the SSR to one booking traveler and sets its status to "HK".
        /// </summary>
        public SsrOperation(string carrierCode, string ssrType, string ssrText, string paxIndex)
        {
            _carrierCode = carrierCode;
            _ssrType = ssrType;
            _ssrText = ssrText;
            _paxIndex = paxIndex;
            _status = "HK";
        }

        /// <summary>
        /// Parameter order differs from the other constructor. Passenger reference and status stay
        /// null, so the SSR is sent with no traveler reference or status.
        /// </summary>
        public SsrOperation(string ssrType, string carrierCode, string ssrText)
        {
            _ssrType = ssrType;
            _carrierCode = carrierCode;
            _ssrText = ssrText;
        }

        #endregion
        
        #region TravelportOperation

        /// <summary>
        /// Produces items only for phase 1, which matches HasItems. Every other phase gets null.
        /// </summary>
        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 1)
                return null;

            // vybrat příslušný PNR pro tuhle session
            var providerInfo = record.ProviderReservationInfo
                .First(pri => pri.ProviderCode == session.GDSType.ToCode());
            // Picks the first reservation item whose provider reservation references include the
            // key of the session's provider reservation. First throws if none matches.
            var reservation = record.Items.First(i => ((typeBaseAirReservation)i).ProviderReservationInfoRef
                .Any(r => r.Key == providerInfo.Key));

            List<object> result = new List<object>();

            AirAdd ssrAdd = new AirAdd()
            {
                ReservationLocatorCode = reservation.LocatorCode,
                BookingTravelerRef = _paxIndex,
                Items = new object[]
                {
                    new SSR1()
                    {
                        // Only one SSR goes into each AirAdd.
                        Type = _ssrType,
                        Carrier = _carrierCode,
                        FreeText = _ssrText,
                        Status = _status
                    }
                }
            };
            result.Add(ssrAdd);

            return result.ToArray();
        }

        /// <summary>
        /// Tells the caller that this operation contributes only to phase 1.
        /// </summary>
        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 1;
        }

        #endregion
    }
}
