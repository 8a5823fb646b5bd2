/*
 * Lists what is on one agency queue. GetQueueListAsync copies the office code, queue number and
 * optional category into Csp, the parameter object kept on this instance, then calls CallAsync.
 * CallServiceAsync builds the request only from Csp, so those values must be stored before
 * CallAsync runs. It turns them into an AgencyQueueSummary and posts it to the queue list
 * endpoint. GetBaseResponse hands back the AgencyQueueResponse part of the reply.
 */
using Microsoft.Kiota.Abstractions;

using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Common;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Queue;
using FenvaTo.RestClient.Air.Receipt;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirQueueListFunction : AirFunctionBase<AgencyQueueResponseWrapper, DefaultQueryParameters, AirQueueListFunction.CallServiceParams>
{
    public class CallServiceParams
    {
        public string? Pcc { get; set; }
        public int? QueueNumber { get; set; }
        public int? CategoryNumber { get; set; }
    }

    public AirQueueListFunction(TravelportJsonAirSession session)
        : base("QueueList", session: session)
        { }

    public async Task<FunctionResultEx<AgencyQueueResponseWrapper>> GetQueueListAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, CancellationToken ct)
    {
        Csp.Pcc = pcc;
        Csp.QueueNumber = queueNumber;
        Csp.CategoryNumber = categoryNumber;
        // Appends the inputs to the function name. For office "AB1", queue 12 and no category it
        // adds "(PCC=AB1, QN=12, CN=)", because a null int? interpolates as empty text.
        FunctionName += $"(PCC={Csp.Pcc}, QN={Csp.QueueNumber}, CN={Csp.CategoryNumber})";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    protected override async Task<AgencyQueueResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
    {
        // The body holds exactly one Queue entry built from Csp and sends no reservation
        // identifier.
        var request = new AgencyQueueSummary
        {
            Type = "AgencyQueueSummary",
            Queue = new List<Queue>
            {
                new Queue
                {
                    PccOverride = Csp.Pcc,
                    Value = Csp.QueueNumber,
                    Category = Csp.CategoryNumber?.ToString(),
                }
            },
        };
        var answer = await apiClient.Air.Queue.Queue.List.PostAsync(request, requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    protected override BaseResponse? GetBaseResponse(AgencyQueueResponseWrapper answer)
    {
        return answer.AgencyQueueResponse;
    }

}
