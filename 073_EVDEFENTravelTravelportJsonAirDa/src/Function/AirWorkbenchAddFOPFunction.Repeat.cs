/*
 * Adds a cash form of payment to a reservation workbench. AirWorkbenchAddCashFOPAsync builds a
 * FormOfPaymentCash with a fixed local id and a fresh GUID-based identifier and stores it, with
 * the workbench id, in Csp. It then calls CallAsync, and CallServiceAsync posts the stored request
 * to the workbench's formofpayment endpoint. The result is wrapped in
 * AirWorkbenchAddFOPFunctionResultEx so that the caller gets both ids back with the response.
 */
using Microsoft.Kiota.Abstractions;

using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Common;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirWorkbenchAddFOPFunction : AirFunctionBase<FormOfPaymentResponseWrapper, FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters, AirWorkbenchAddFOPFunction.CallServiceParams>
{
    public class CallServiceParams
    {
        public string WorkbenchID { get; set; } = null!;
        public FormOfPaymentID AddFOPRequest { get; set; } = null!;

    }

    /// <summary>
    /// A function result that also carries the two ids chosen for the form of payment, so that
    /// later requests can refer to it.
    /// </summary>
    public class AirWorkbenchAddFOPFunctionResultEx : FunctionResultEx<FormOfPaymentResponseWrapper>
    {
        public string FopId { get; }
        public string FopGuidId { get; }

        /// <summary>
        /// Passes the original result to the base constructor and keeps the ids alongside it.
        /// </summary>
        public AirWorkbenchAddFOPFunctionResultEx(FunctionResultEx<FormOfPaymentResponseWrapper> answer, string fopId, string fopGuidId) : base(answer)
        {
            FopId = fopId;
            FopGuidId = fopGuidId;
        }
    }

    private const int EnableCachingAndMaxOffersPerPage = 999;
    public AirWorkbenchAddFOPFunction(TravelportJsonAirSession session)
        : base("WorkbenchAddFOP", session: session)
        { }

    protected override async Task<FormOfPaymentResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters>> requestConfiguration)
    {
        var answer = await apiClient.Air.Payment.Reservationworkbench[Csp.WorkbenchID].Formofpayment.PostAsync(Csp.AddFOPRequest, requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    public async Task<AirWorkbenchAddFOPFunctionResultEx?> AirWorkbenchAddCashFOPAsync(DataContext context, string workbenchId, CancellationToken ct)
    {
        // Marks the function name with " (Method=CASH)".
        FunctionName += " (Method=CASH)";
        // The same fixed value is used as both Id and FormOfPaymentRef.
        var fopId = "formOfPayment_1";
        // A new GUID for each call; its 36-character text plus "FOP" gives a 39-character
        // identifier value.
        var fopGuidId = Guid.NewGuid().ToString() + "FOP";
        Csp.WorkbenchID = workbenchId;
        Csp.AddFOPRequest = new FormOfPaymentCash
        {
            Type = "FormOfPaymentCash",
            Id = fopId,
            FormOfPaymentRef = fopId,
            Identifier = new Identifier { Authority = "Travelport", Value = fopGuidId }

        };
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        // A null result from CallAsync leaves nothing to attach the ids to, so null is returned.
        if (answer == null)
            return null;
        var answerWithAux = new AirWorkbenchAddFOPFunctionResultEx(answer, fopId, fopGuidId);
        return answerWithAux;
    }

    protected override BaseResponse? GetBaseResponse(FormOfPaymentResponseWrapper answer)
    {
        return answer.FormOfPaymentResponse;
    }
}
