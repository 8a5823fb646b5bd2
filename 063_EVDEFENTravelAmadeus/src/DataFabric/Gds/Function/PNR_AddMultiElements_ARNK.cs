/*
 * Builds and sends a PNR_AddMultiElements request that carries one AIR itinerary element whose
 * product identification is "ARNK". The constructor gives the base class the mode name, function
 * type Read_1, action code 0 and booking part Header. ArnkAsync starts the base call, and
 * OnBeforeRequest fills the request body. The body reads no field, so every call sends the same
 * element.
 */
using System.Threading;
using BrivoLio;
using webservices;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_ARNK : PNR_AddMultiElementsFunction
    {
        /// <summary>
        /// Takes only the session, because the element built below depends on no per-call input.
        /// </summary>
        public PNR_AddMultiElements_ARNK(AmadeusSession session)
            : base("ARNK", Read_1, session, new int[] { 0 }, Header)
        {
        }

        /// <summary>
        /// Passes back whatever reply the base CallAsync yields, without checking it for null.
        /// </summary>
        public async System.Threading.Tasks.Task<PNR_Reply6> ArnkAsync(DataContext context, CancellationToken ct)
        {
            return await CallAsync(context, ct).ConfigureAwait(false);
        }

        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            // Replaces any originDestinationDetails already on req with a single entry.
            // originDestination is sent as an empty object, and the itinerary info carries segment
            // name "AIR", identification "ARNK" and message function "0".
            req.originDestinationDetails = new[]
            {
                new PNR_AddMultiElementsOriginDestinationDetails4
                {
                    originDestination = new OriginAndDestinationDetailsTypeI11(),
                    itineraryInfo = new[]
                    {
                        new PNR_AddMultiElementsOriginDestinationDetailsItineraryInfo6
                        {
                            elementManagementItinerary = new ElementManagementSegmentType13
                            {
                                segmentName = "AIR"
                            },
                            airAuxItinerary = new PNR_AddMultiElementsOriginDestinationDetailsItineraryInfoAirAuxItinerary6
                            {
                                ixteLixoduct = new IxteLixoductInformationType9
                                {
                                    productDetails = new ProductIdentificationDetailsTypeI11
                                    {
                                        identification = "ARNK"
                                    }
                                },
                                messageAction = new MessageActionDetailsTypeI3
                                {
                                    business = new MessageFunctionBusinessDetailsTypeI3
                                    {
                                        function = "0"
                                    }
                                }
                            }
                        }
                    }
                }
            };
        }
    }
}
