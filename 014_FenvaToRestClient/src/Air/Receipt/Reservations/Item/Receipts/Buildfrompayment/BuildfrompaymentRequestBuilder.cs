#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfrompayment {
    /// <summary>
    /// Builds the receipts that are associated with the supplied receipt payment.  ReceiptDesign and ReceiptDataFilter in the ReceiptQueryBuildFromPayment is used to tailor the response data.  The return is an array of Receipts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfrompaymentRequestBuilder : BaseRequestBuilder {
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfrompayment.BuildfrompaymentRequestBuilder"/> and sets the default values.</summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfrompaymentRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations/{ReservationResource_Identifier}/receipts/buildfrompayment", pathParameters) {
        }
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfrompayment.BuildfrompaymentRequestBuilder"/> and sets the default values.</summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfrompaymentRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations/{ReservationResource_Identifier}/receipts/buildfrompayment", rawUrl) {
        }
        /// <summary>
        /// Builds the receipts that are associated with the supplied receipt payment.  ReceiptDesign and ReceiptDataFilter in the ReceiptQueryBuildFromPayment is used to tailor the response data.  The return is an array of Receipts.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptListResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ReceiptListResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.ReceiptQueryBuildFromPayment body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The null check runs before any request is built, so a missing body fails here with
            // ArgumentNullException and nothing is sent.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            // Building the request through ToPostRequestInformation keeps the URL, headers and
            // JSON body identical to what a caller would get by building the request without
            // sending it.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Keys are HTTP status codes as strings; the adapter looks up the response status here
            // and deserializes the body with the matching factory, then throws the result. Codes
            // not listed fall outside this mapping.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context. The
            // result is nullable because the adapter may return null for an empty response body.
            return await RequestAdapter.SendAsync(requestInfo, global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds the receipts that are associated with the supplied receipt payment.  ReceiptDesign and ReceiptDataFilter in the ReceiptQueryBuildFromPayment is used to tailor the response data.  The return is an array of Receipts.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.ReceiptQueryBuildFromPayment body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This check is repeated so that callers who build the request directly, without
            // PostAsync, also get ArgumentNullException instead of an empty body.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            // UrlTemplate needs ReservationResource_Identifier in PathParameters; the template has
            // no query part, so query parameters set through configuration are not expanded into
            // the URL.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration is applied before the Accept header is added, and TryAdd does not
            // replace an existing value, so an Accept header set by the caller wins over the
            // default.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serializer factory, so the
            // adapter must have a JSON serializer registered for application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.</summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfrompayment.BuildfrompaymentRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfrompayment.BuildfrompaymentRequestBuilder WithUrl(string rawUrl) {
            // The new builder shares the same adapter but keeps none of this builder's path
            // parameters, so the raw URL has to be complete.
            return new global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfrompayment.BuildfrompaymentRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class BuildfrompaymentRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
