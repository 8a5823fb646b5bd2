/*
 * Adds one tour code element ("FT") as free-format text, with optional segment and passenger
 * references. WriteTourCodeAsync stores the code and references in fields, and CallAsync then has
 * OnBeforeRequest build the element from them and attach the references.
 */
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;


public class PNR_AddMultiElements_TourCode:PNR_AddMultiElements_WithReferences_Base
{
    private string _tourCode;

    /// <summary>
    /// EoT selects IndividualOk and any other value selects AllElementsPnr; the base class fixes
    /// the booking part to Itinerary.
    /// </summary>
    public PNR_AddMultiElements_TourCode(AmadeusSession session, GdsActionEndEnum actionEnd):base("TourCode", actionEnd==GdsActionEndEnum.EoT?GdsFunctionTypeEnum.IndividualOk:GdsFunctionTypeEnum.AllElementsPnr, session, [AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd)])
    {
    }

    protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
    {
        req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
        {
            marker1 = new DummySegmentTypeI13(),

            dataElementsIndiv = [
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
            ]
        };

        // Runs after the element exists, because the references are attached to it. With no
        // segments and no passenger, no references are added.
        BuildReferences(req.dataElementsMaster.dataElementsIndiv[0]);
    }

    public Task<PNR_Reply6> WriteTourCodeAsync(DataContext context, string tourCode, string[] segments, string pax, System.Threading.CancellationToken ct)
    {
        _tourCode = tourCode;
        _segments = segments;
        _pax = pax;

        return CallAsync(context, ct);
    }
}
