/*
 * Adds a "TK" ticket element that carries the "OK" indicator, with sync and async entry points.
 * Each entry point sets the element type before calling, and OnBeforeRequest reads it to build the
 * request. End-of-transaction selects IndividualOk and any other action end selects
 * AllElementsPnr.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_AddMultiElements_TicketElement:PNR_AddMultiElementsFunction
{
    private string _elementType;

    public PNR_AddMultiElements_TicketElement(AmadeusSession session, GdsActionEndEnum actionEnd):base("TK", actionEnd==GdsActionEndEnum.EoT?GdsFunctionTypeEnum.IndividualOk:GdsFunctionTypeEnum.AllElementsPnr, session, [AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd)], GdsBookingPartEnum.Itinerary)
    {
    }

    protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
    {
        // The request body is filled only for the "OK" type; for any other value this method
        // leaves the request untouched.
        if(_elementType == "OK") {
            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
            {
                marker1 = new DummySegmentTypeI13(),

                dataElementsIndiv = [
                    new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                    {
                        elementManagementData = new ElementManagementSegmentType13
                        {
                            segmentName = "TK",
                        },

                        ticketElement = new TicketElementType4
                        {
                            ticket = new TicketInformationType4
                            {
                                indicator = _elementType
                            }
                        }
                    }
                ]
            };
        }
    }

    public PNR_Reply6 WriteTkOk(DataContext context)
    {
        // Set before Call so that OnBeforeRequest sees it during the same call.
        _elementType = "OK";
        return Call(context, CancellationToken.None);
    }

    public async Task<PNR_Reply6> WriteTkOkAsync(DataContext context, CancellationToken ct)
    {
        // Same order as the sync path: the type is set first so the request is built with it.
        _elementType = "OK";
        return await CallAsync(context, ct).ConfigureAwait(false);
    }
}
