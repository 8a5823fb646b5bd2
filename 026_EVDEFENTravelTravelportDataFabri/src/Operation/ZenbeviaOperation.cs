using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    /// <summary>
    /// Adds one free-text ZENBEVIA message for a carrier in the second phase.
    /// </summary>
    public class ZenbeviaOperation : TravelportOperationBase
    {
        private readonly string _remarkText;
        private readonly string _carrierCode;

        public ZenbeviaOperation(string carrierCode, string remarkText)
        {
            _carrierCode = carrierCode;
            _remarkText = remarkText;
        }

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 1;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 1) return null;

            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
            // Only checks that the provider has an air reservation; it throws if none exists. The
            // ZENBEVIA itself is added at record level, with no locator.
            var item = record.Items.First(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));

            var modifyItem = new UniversalAdd
            {
                Items =
                [
                    new ZENBEVIA1
                    {
                        Carrier = _carrierCode,
                        Text = _remarkText
                    }
                ]
            };

            return [modifyItem];
        }
    }
}
