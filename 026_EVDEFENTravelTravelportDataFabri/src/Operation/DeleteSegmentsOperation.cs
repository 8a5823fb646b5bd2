/*
 * Produces phase-0 AirDelete items that remove air segments from the provider's reservation, one
 * item per segment or key passed in. Each constructor fills only one source: segment objects,
 * whose Tattoo is sent as the key, or raw key strings. GetUniversalModifyItems handles whichever
 * source is non-null. It returns an empty array when neither has entries.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class DeleteSegmentsOperation : TravelportOperationBase
    {
        #region Fields

        private readonly string[] _segmentKeys;
        private readonly GdsSegment[] _segments;

        #endregion

        #region Constructors

        public DeleteSegmentsOperation(GdsSegment[] segments)
        {
            _segments = segments;
        }

        public DeleteSegmentsOperation(string[] segmentKeys)
        {
            _segmentKeys = segmentKeys;
        }

        #endregion

        #region Methods

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 0;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 0) return null;

            // Throws if the record has no reservation for the session's provider or no air item
            // referencing it; that item's locator is stamped on every delete.
            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
            var air = record.Items.First(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));
            var items = new List<AirDelete>();

            if (_segments != null)
            {
                // Deletes follow input order; a repeated segment or key yields a repeated delete.
                foreach (var segment in _segments)
                {
                    var delete = new AirDelete
                    {
                        Element = typeElement.AirSegment,
                        Key = segment.Tattoo,
                        ReservationLocatorCode = air.LocatorCode
                    };

                    items.Add(delete);
                }
            }

            // Raw keys are used as given, with no check that they belong to the reservation.
            if (_segmentKeys != null)
            {
                foreach (var key in _segmentKeys)
                {
                    var delete = new AirDelete
                    {
                        Element = typeElement.AirSegment,
                        Key = key,
                        ReservationLocatorCode = air.LocatorCode
                    };

                    items.Add(delete);
                }
            }

            return items.OfType<object>().ToArray();
        }

        #endregion
    }
}
