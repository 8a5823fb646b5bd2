/*
 * Builds one queue-placement ("OP") option element for each entry in the placements array and
 * sends them together, then keeps the reply on the session as its last reply. OnBeforeRequest
 * reads the placements field, so a null field throws there and an empty array sends no elements.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrivoLio;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_AddMultiElements_FutureQueuePlacement:PNR_AddMultiElementsFunction
{
    private EVDEFEN.Travel.DataFabric.Gds.GdsQueuePlacementId[] _placements;

    protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
    {
        req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
        {
            marker1 = new DummySegmentTypeI13(),

            dataElementsIndiv = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10[_placements.Length]
        };

        for (int i = 0; i < _placements.Length; i++)
        {
            EVDEFEN.Travel.DataFabric.Gds.GdsQueuePlacementId item = _placements[i];
            PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10 element =
                new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                {
                    elementManagementData = new ElementManagementSegmentType13
                    {
                        segmentName = "OP"
                    },
                    optionElement = new OptionElementType4
                    {
                        optionDetail = new OptionElementInformationType4
                        {
                            queue = item.QueueNumber.GetValueOrDefault().ToString(),
                            category = !item.CategoryNumber.HasValue?null:item.CategoryNumber.ToString()
                        }
                    }
                };

            // The date is added only when present. It is written as day, month and two-digit year:
            // six digits with no separators.
            if(item.PlacementDate.HasValue)
                element.optionElement.optionDetail.date = item.PlacementDate.Value.ToString("ddMMyy");


            req.dataElementsMaster.dataElementsIndiv[i] = element;
        }
    }

    public async Task<PNR_Reply6> FutureQPlacementAsync(DataContext context, System.Threading.CancellationToken ct)
    {
        PNR_Reply6 reply = await CallAsync(context, ct).ConfigureAwait(false);
        // Stored after the call even when the reply is null, so later readers of LastReply see
        // this call's outcome.
        ASession.LastReply = reply;

        return reply;
    }
}
