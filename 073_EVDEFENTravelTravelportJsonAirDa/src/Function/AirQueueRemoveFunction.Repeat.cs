/*
 * Takes a PNR off an agency queue. DoQueueRemoveAsync copies the office code, queue number and PNR
 * into Csp and calls CallAsync. CallServiceAsync builds an AgencyQueueSummary with one queue entry
 * and the reservation identifier, then posts it to the queue remove endpoint. GetBaseResponse
 * returns the BaseResponse part of the reply.
 */
using Microsoft.Kiota.Abstractions;

using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Common;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Queue;
using FenvaTo.RestClient.Air.Receipt;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirQueueRemoveFunction : AirFunctionBase<BaseResponseWrapper, DefaultQueryParameters, AirQueueRemoveFunction.CallServiceParams>
{
    public class CallServiceParams
    {
        public string? Pcc { get; set; }
        public int? QueueNumber { get; set; }
        public string? Pnr { get; set; }

    }
    public AirQueueRemoveFunction(TravelportJsonAirSession session)
        : base("QueueRemove", session: session)
        { }

    public async Task<FunctionResultEx<BaseResponseWrapper>> DoQueueRemoveAsync(DataContext context, string officeId, int queueNumber, string pnr, CancellationToken ct)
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
        // The body names the queue by number and office override, and the reservation by PNR under
        // authority "TVPT"; no category is sent.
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
        // Posting to the Remove child of Queue.Queue is what makes this a removal rather than a
        // placement.
        var answer = await apiClient.Air.Queue.Queue.Remove.PostAsync(request, requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    protected override BaseResponse? GetBaseResponse(BaseResponseWrapper answer)
    {
        return answer.BaseResponse;
    }

}
