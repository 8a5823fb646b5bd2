/*
 * Writes one FT tour-code element with passenger type "PAX" and free-format indicator "FF", tied
 * to segments and a passenger through the shared reference builder. WriteTourCodeAsync stores the
 * code, segments and passenger in fields and then starts the base call. OnBeforeRequest fills the
 * request from those fields, so the fields must be set before the call.
 */
using System.Threading;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_TourCode : PNR_AddMultiElements_WithReferences_Base
    {
        private string _tourCode;

        /// <summary>
        /// Uses Read_1 for a Write action end and Read_2 otherwise. The reference base fixes the
        /// booking part to Entire.
        /// </summary>
        public PNR_AddMultiElements_TourCode(AmadeusSession session, GdsActionEndEnum actionEnd)
            : base("TourCode", actionEnd == GdsActionEndEnum.Write ? Read_1 : Read_2, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) })
        {
        }

        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
            {
                marker1 = new DummySegmentTypeI13(),
                dataElementsIndiv = new[]
                {
                        new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                        {
                            elementManagementData = new ElementManagementSegmentType13
                            {
                                segmentName = "FT"
                            },
                            tourCode = new TourCodeType2
                            {
                                passengerType = "PAX",
                                freeFormatTour = new FreeFormatTourCodeType2
                                {
                                    indicator = "FF",
                                    freetext = _tourCode
                                }
                            }
                        }
                    }
            };
            // References are added after the element exists. With no segments and a blank
            // passenger, none are attached.
            BuildReferences(req.dataElementsMaster.dataElementsIndiv[0]);
        }

        public System.Threading.Tasks.Task<PNR_Reply6> WriteTourCodeAsync(DataContext context,  string tourCode, string[] segments, string pax, CancellationToken ct)
        {
            _tourCode = tourCode;
            _segments = segments;
            _pax = pax;
            // The fields are assigned before CallAsync so that the request built during the call
            // sees this call's values.
            return CallAsync(context, ct);
        }
    }
}
