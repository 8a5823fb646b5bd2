/*
 * Accepts a refund quote on a reservation workbench by posting to that workbench's receipts
 * endpoint, with the offer identifier sent as a query parameter.
 * AirWorkbenchAcceptRefundQuoteAsync stores both identifiers in the shared Csp parameters and then
 * calls the inherited CallAsync. The overridden CallServiceAsync reads them back from Csp when it
 * builds the request, so they must be set before CallAsync runs. GetBaseResponse hands the wrapped
 * ReceiptListResponse to the base class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Results;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Reservations.Workbenchid.Item.Offers.Buildfromcatalogproductofferings;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirWorkbenchAcceptRefundQuoteFunction : AirFunctionBase<ReceiptListResponseWrapper, FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderPostQueryParameters, AirWorkbenchAcceptRefundQuoteFunction.CallServiceParams>
    {
        public AirWorkbenchAcceptRefundQuoteFunction(TravelportJsonAirSession session)
            : base("WorkbenchAcceptRefundQuote", GdsFunctionTypeEnum.ReadOnly, session)
        {
        }

        protected override async Task<ReceiptListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<Microsoft.Kiota.Abstractions.RequestConfiguration<FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderPostQueryParameters>>? requestConfiguration)
        {
            var answer = await apiClient.Air.Receipt.Reservations[Csp.WorkbenchID].Receipts.PostAsync(c =>
            {
                requestConfiguration(c);
                // This runs after the caller's configuration, so it overrides any OfferIdentifier
                // that the configuration set.
                c.QueryParameters.OfferIdentifier = Csp.OfferBase64Id;
            }).ConfigureAwait(false);

            return answer;
        }

        public async Task<ReceiptListResponseWrapper?> AirWorkbenchAcceptRefundQuoteAsync(DataContext context, string workbenchId, string offerBase64Id, CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;
            Csp.OfferBase64Id = offerBase64Id;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return (ReceiptListResponseWrapper?)answer;
        }

        protected override BaseResponse? GetBaseResponse(ReceiptListResponseWrapper answer) => answer.ReceiptListResponse;
        /// <summary>
        /// Holds the per-call inputs that the public method writes and CallServiceAsync reads. Both
        /// are null until they are set, and each call overwrites them.
        /// </summary>
        public class CallServiceParams
        {
            public string? WorkbenchID
            {
                get;
                set;
            }
            public string? OfferBase64Id
            {
                get;
                set;
            }
        }
    }
}
