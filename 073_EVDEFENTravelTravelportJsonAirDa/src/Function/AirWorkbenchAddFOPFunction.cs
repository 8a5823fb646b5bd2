/*
 * Records a cash form of payment on a reservation workbench. AirWorkbenchAddCashFOPAsync picks a
 * fixed local id and a new GUID-based identifier, stores a FormOfPaymentCash built from them in
 * Csp together with the workbench id, and runs CallAsync. CallServiceAsync posts the stored
 * request to the formofpayment endpoint of that workbench. Because the request is read only from
 * Csp, it must be stored first. A non-null result is returned as
 * AirWorkbenchAddFOPFunctionResultEx, which adds both ids to the base result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirWorkbenchAddFOPFunction : AirFunctionBase<FormOfPaymentResponseWrapper, FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters, AirWorkbenchAddFOPFunction.CallServiceParams>
    {
        private const int EnableCachingAndMaxOffersPerPage = 999;

        /// <summary>
        /// Registers the function as "WorkbenchAddFOP" with the ReadOnly function type and the
        /// given session.
        /// </summary>
        public AirWorkbenchAddFOPFunction(TravelportJsonAirSession session)
            : base("WorkbenchAddFOP", GdsFunctionTypeEnum.ReadOnly, session)
        {
        }

        protected override async Task<FormOfPaymentResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<Microsoft.Kiota.Abstractions.RequestConfiguration<FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters>>? requestConfiguration)
        {
            // Sends Csp.AddFOPRequest as the body. The workbench indexer uses Csp.WorkbenchID,
            // which the public method has set beforehand.
            var answer = await apiClient.Air.Payment.Reservationworkbench[Csp.WorkbenchID].Formofpayment.PostAsync(Csp.AddFOPRequest, requestConfiguration).ConfigureAwait(false);

            return answer;
        }

        public async Task<AirWorkbenchAddFOPFunctionResultEx?> AirWorkbenchAddCashFOPAsync(DataContext context, string workbenchId, CancellationToken ct)
        {
            // Appends " (Method=CASH)" to the function name for this call.
            FunctionName += " (Method=CASH)";

            // Id and FormOfPaymentRef both receive this constant.
            string fopId = "formOfPayment_1";
            // Each call yields a different value: the 36-character GUID text followed by "FOP", 39
            // characters in all.
            string fopGuidId = Guid.NewGuid().ToString() + "FOP";

            Csp.WorkbenchID = workbenchId;
            Csp.AddFOPRequest = new FormOfPaymentCash()
            {
                Type = "FormOfPaymentCash",
                Id = fopId,
                FormOfPaymentRef = fopId,
                Identifier = new Identifier()
                {
                    Authority = "Travelport",
                    Value = fopGuidId
                },
            };

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // With no result there is nothing to attach the ids to, so null is passed on.
            if (answer is null)
                return null;

            // Wraps the result so that callers get fopId and fopGuidId without reading them back
            // from the response.
            AirWorkbenchAddFOPFunctionResultEx answerWithAux = new AirWorkbenchAddFOPFunctionResultEx(answer, fopId, fopGuidId);
            return answerWithAux;
        }
        protected override BaseResponse? GetBaseResponse(FormOfPaymentResponseWrapper answer) => answer.FormOfPaymentResponse;

        /// <summary>
        /// Set by AirWorkbenchAddCashFOPAsync before CallAsync. AddFOPRequest is typed as
        /// FormOfPaymentID, which holds the FormOfPaymentCash built there.
        /// </summary>
        public class CallServiceParams
        {
            public string? WorkbenchID
            {
                get;
                set;
            }
            public FormOfPaymentID? AddFOPRequest
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Extends the base result with the local id and the GUID-based identifier of the added
        /// payment. Both are set once in the constructor and are read-only afterwards.
        /// </summary>
        public class AirWorkbenchAddFOPFunctionResultEx : FunctionResultEx<FormOfPaymentResponseWrapper>
        {
            public AirWorkbenchAddFOPFunctionResultEx(FunctionResultEx<FormOfPaymentResponseWrapper> answer, string fopId, string fopGuidId)
                : base(answer)
            {
                FopId = fopId;
                FopGuidId = fopGuidId;
            }
            
            public string FopId
            {
                get;
            }

            public string FopGuidId
            {
                get;
            }
        }
    }
}
