/*
 * Fetches the list of items on an agency queue. GetQueueListAsync records the office code, queue
 * number and optional category number in Csp, the per-instance parameter object, and then runs
 * CallAsync. CallServiceAsync reads only those stored values to build an AgencyQueueSummary, which
 * it posts to the queue list endpoint. GetBaseResponse picks out the AgencyQueueResponse from the
 * returned wrapper.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirQueueListFunction : AirFunctionBase<AgencyQueueResponseWrapper, Microsoft.Kiota.Abstractions.DefaultQueryParameters, AirQueueListFunction.CallServiceParams>
    {
        public AirQueueListFunction(TravelportJsonAirSession session)
            : base("QueueList", GdsFunctionTypeEnum.ReadOnly, session)
        {
        }

        public async Task<FunctionResultEx<AgencyQueueResponseWrapper>> GetQueueListAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, CancellationToken ct)
        {
            Csp.Pcc = pcc;
            Csp.QueueNumber = queueNumber;
            Csp.CategoryNumber = categoryNumber;
            // Adds the parameters to the name of this call. Queue 7 with category 2 for office
            // "AB1" gives "(PCC=AB1, QN=7, CN=2)"; a missing category prints as "CN=".
            FunctionName += $"(PCC={Csp.Pcc}, QN={Csp.QueueNumber}, CN={Csp.CategoryNumber})";

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }
        protected override async Task<AgencyQueueResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<Microsoft.Kiota.Abstractions.RequestConfiguration<Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration)
        {
            // A single-element Queue list targets one queue, and PccOverride takes the office code
            // stored in Csp.Pcc.
            AgencyQueueSummary body = new AgencyQueueSummary()
            {
                Type = "AgencyQueueSummary",
                Queue =
                [
                    new Queue()
                    {
                        PccOverride = Csp.Pcc,
                        Value = Csp.QueueNumber,
                        Category = Csp.CategoryNumber?.ToString()
                    }
                ]
            };

            var answer = await apiClient.Air.Queue.Queue.List.PostAsync(body, requestConfiguration).ConfigureAwait(false);
            return answer;

        }
        protected override BaseResponse? GetBaseResponse(AgencyQueueResponseWrapper answer) => answer.AgencyQueueResponse;

        /// <summary>
        /// Holds the values copied in by GetQueueListAsync. All three are nullable, but that method
        /// always sets QueueNumber, while CategoryNumber may stay null.
        /// </summary>
        public class CallServiceParams
        {
            public string? Pcc
            {
                get;
                set;
            }
            public int? QueueNumber
            {
                get;
                set;
            }
            public int? CategoryNumber
            {
                get;
                set;
            }
        }
    }
}
