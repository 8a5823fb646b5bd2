/*
 * Removes a reservation from an agency queue. DoQueueRemoveAsync stores the office id, queue
 * number and PNR in Csp, extends the function name with them and calls CallAsync. CallServiceAsync
 * then builds an AgencyQueueSummary from Csp alone, naming one queue and the reservation under
 * authority "TVPT", and posts it to the queue remove endpoint. Csp must therefore be filled before
 * CallAsync runs. GetBaseResponse exposes the BaseResponse part of the wrapper.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirQueueRemoveFunction : AirFunctionBase<BaseResponseWrapper, Microsoft.Kiota.Abstractions.DefaultQueryParameters, AirQueueRemoveFunction.CallServiceParams>
    {
        public AirQueueRemoveFunction(TravelportJsonAirSession session)
            : base("QueueRemove", GdsFunctionTypeEnum.ReadOnly, session)
        {
        }

        public async Task<FunctionResultEx<BaseResponseWrapper>> DoQueueRemoveAsync(DataContext context, string officeId, int queueNumber, string pnr, CancellationToken ct)
        {
            // The officeId argument becomes Pcc and is sent as the queue entry's PccOverride.
            Csp.Pcc = officeId;
            Csp.QueueNumber = queueNumber;
            Csp.Pnr = pnr;
            // Queue 40 and PNR "XYZ123" for office "AB1" add "(PCC=AB1, QN=40, PNR=XYZ123)" to the
            // name.
            FunctionName += $"(PCC={Csp.Pcc}, QN={Csp.QueueNumber}, PNR={Csp.Pnr})";

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        protected override async Task<BaseResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<Microsoft.Kiota.Abstractions.RequestConfiguration<Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration)
        {
            // Holds one queue entry with no category, plus a reservation identifier carrying the
            // stored PNR.
            AgencyQueueSummary body = new AgencyQueueSummary()
            {
                Type = "AgencyQueueSummary",
                Queue =
                [
                    new Queue()
                    {
                        PccOverride = Csp.Pcc,
                        Value = Csp.QueueNumber
                    }
                ],
                ReservationIdentifier = new Identifier()
                {
                    Value = Csp.Pnr,
                    Authority = "TVPT"
                }
            };

            // The Remove child of Queue.Queue is the target, as opposed to List or the queue
            // endpoint itself.
            var answer = await apiClient.Air.Queue.Queue.Remove.PostAsync(body, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse? GetBaseResponse(BaseResponseWrapper answer) => answer.BaseResponse;

        /// <summary>
        /// Filled by DoQueueRemoveAsync, which sets all three properties even though they are
        /// declared nullable.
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
            public string? Pnr
            {
                get;
                set;
            }
        }
    }
}
