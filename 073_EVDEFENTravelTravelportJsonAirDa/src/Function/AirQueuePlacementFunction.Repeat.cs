/*
 * Puts a PNR on an agency queue. DoQueuePlaceAsync copies the office code, queue number and PNR
 * into Csp and calls CallAsync. CallServiceAsync then builds an AgencyQueueSummary naming that
 * queue and that reservation and posts it to the queue endpoint. GetBaseResponse returns the
 * BaseResponse part of the reply.
 */
using Microsoft.Kiota.Abstractions;

using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Common;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Queue;
using FenvaTo.RestClient.Air.Receipt;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirQueuePlacementFunction : AirFunctionBase<BaseResponseWrapper, DefaultQueryParameters, AirQueuePlacementFunction.CallServiceParams>
{
    public class CallServiceParams
    {
        public string? Pcc { get; set; }
        public int? QueueNumber { get; set; }
        public string? Pnr { get; set; }

    }
    public AirQueuePlacementFunction(TravelportJsonAirSession session)
        : base("QueuePlacement", session: session)
        { }

    public async Task<FunctionResultEx<BaseResponseWrapper>> DoQueuePlaceAsync(DataContext context, string officeId, int queueNumber, string pnr, CancellationToken ct)
    {
        Csp.Pcc = officeId;
        Csp.QueueNumber = queueNumber;
        Csp.Pnr = pnr;
        // For office "AB1", queue 40 and PNR "XYZ123" this appends "(PCC=AB1, QN=40, PNR=XYZ123)"
        // to the function name.
        FunctionName += $"(PCC={Csp.Pcc}, QN={Csp.QueueNumber}, PNR={Csp.Pnr})";
        
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    protected override async Task<BaseResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
    {
        // Besides the single queue entry, the body carries a ReservationIdentifier with authority
        // "TVPT" that names the PNR; no category is sent.
        var request = new AgencyQueueSummary
        {
            Type = "AgencyQueueSummary",
            Queue = new List<Queue>
            {
                new Queue
                {
                    PccOverride = Csp.Pcc,
                    Value = Csp.QueueNumber,
                }
            },
            ReservationIdentifier = new Identifier{
                Value = Csp.Pnr,
                Authority = "TVPT",
            }
        };
        // Posts to Queue.Queue itself, not to its List or Remove child.
        var answer = await apiClient.Air.Queue.Queue.PostAsync(request, requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    protected override BaseResponse? GetBaseResponse(BaseResponseWrapper answer)
    {
        return answer.BaseResponse;
    }

}
