/*
 * Places a reservation on an agency queue. DoQueuePlaceAsync stores the office id, queue number
 * and PNR in Csp, extends the function name with them and then runs CallAsync. CallServiceAsync
 * builds its AgencyQueueSummary only from Csp, so the values must be stored before that call. The
 * summary names one queue, plus the reservation under authority "TVPT", and is posted to the queue
 * endpoint. GetBaseResponse returns the BaseResponse part of the wrapper.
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
    public class AirQueuePlacementFunction : AirFunctionBase<BaseResponseWrapper, Microsoft.Kiota.Abstractions.DefaultQueryParameters, AirQueuePlacementFunction.CallServiceParams>
    {
        public AirQueuePlacementFunction(TravelportJsonAirSession session)
            : base("QueuePlacement", GdsFunctionTypeEnum.ReadOnly, session)
        {
        }

        public async Task<FunctionResultEx<BaseResponseWrapper>> DoQueuePlaceAsync(DataContext context, string officeId, int queueNumber, string pnr, CancellationToken ct)
        {
            // The officeId argument is stored as Pcc and is later sent as the queue entry's
            // PccOverride.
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
            // One queue entry with no category, and a reservation identifier whose Value is the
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

            // The post goes to Queue.Queue directly, not to its List or Remove child.
            var answer = await apiClient.Air.Queue.Queue.PostAsync(body, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse? GetBaseResponse(BaseResponseWrapper answer) => answer.BaseResponse;

        /// <summary>
        /// Filled by DoQueuePlaceAsync; every property is nullable, but that method sets all three.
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
