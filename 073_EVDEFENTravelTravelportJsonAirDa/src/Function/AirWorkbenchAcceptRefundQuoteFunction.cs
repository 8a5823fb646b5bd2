/*
 * Accepts a refund quote on a reservation workbench by posting to the workbench's receipts
 * endpoint. AirWorkbenchAcceptRefundQuoteAsync stores the workbench id and the optional offer id
 * in Csp and calls CallAsync. CallServiceAsync then selects the workbench by that id and posts
 * without a body, sending the offer id as the OfferIdentifier query parameter. GetBaseResponse
 * returns the ReceiptListResponse.
 */
using Microsoft.Kiota.Abstractions;

using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirWorkbenchAcceptRefundQuoteFunction
    : AirFunctionBase<ReceiptListResponseWrapper, ReceiptsRequestBuilder.ReceiptsRequestBuilderPostQueryParameters, AirWorkbenchAcceptRefundQuoteFunction.CallServiceParams>
{
    public class CallServiceParams
    {
        public string? WorkbenchID { get; set; }
        public string? OfferBase64Id { get; set; }

    }
    public AirWorkbenchAcceptRefundQuoteFunction(TravelportJsonAirSession session)
        : base("WorkbenchAcceptRefundQuote", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.ReadOnly, session: session)
        { }

    protected override async Task<ReceiptListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<ReceiptsRequestBuilder.ReceiptsRequestBuilderPostQueryParameters>> requestConfiguration)
    {
        // The null-forgiving operator relies on the public method setting WorkbenchID before
        // CallAsync runs.
        var answer = await apiClient.Air.Receipt.Reservations[Csp.WorkbenchID!].Receipts.PostAsync(c =>
        {
            // The supplied configuration runs first and OfferIdentifier is set after it, so the
            // stored offer id replaces any value that configuration put there.
            requestConfiguration.Invoke(c);
            c.QueryParameters.OfferIdentifier = Csp.OfferBase64Id;
        }).ConfigureAwait(false);
        return answer;
    }


    public async Task<FunctionResultEx<ReceiptListResponseWrapper>> AirWorkbenchAcceptRefundQuoteAsync(DataContext context, string workbenchId, string? offerBase64Id, CancellationToken ct)
    {
        Csp.WorkbenchID = workbenchId;
        // The offer id may be null; it is stored as given.
        Csp.OfferBase64Id = offerBase64Id;
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    protected override BaseResponse? GetBaseResponse(ReceiptListResponseWrapper answer)
    {
        return answer.ReceiptListResponse;
    }
}
