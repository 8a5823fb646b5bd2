using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Price.Offers.Buildfromproducts {
    /// <summary>
    /// Builds and executes requests for operations under \air\price\offers\buildfromproducts
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromproductsRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new BuildfromproductsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromproductsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price/offers/buildfromproducts", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new BuildfromproductsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromproductsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price/offers/buildfromproducts", rawUrl) {
        }
        /// <summary>
        /// Builds one or more offers from products
        /// </summary>
        /// <returns>A <see cref="OfferListResponseWrapper"/></returns>
        /// <param name="body">Build one or more offers from products and corresponding details</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="OfferListResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<OfferListResponseWrapper?> PostAsync(OfferQueryBuildFromProducts body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected here, before any request is built or sent.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            #pragma warning disable CS0612,CS0618
            // Sending and ToPostRequestInformation build the request the same way, so a request
            // built for inspection is identical to the one sent.
            RequestInformation requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // A status code listed here is thrown as its mapped type. 503 has its own type,
            // OfferListResponseWrapper503Error, while 400 to 404 and 500 share
            // ErrorResponseWrapper. Codes not listed are left to the adapter's default handling.
            Dictionary<string, ParsableFactory<IParsable>> errorMapping = new() {
                {"400", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", OfferListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            #pragma warning restore CS0612,CS0618
            // ConfigureAwait(false) means the continuation does not require the caller's
            // synchronization context. A null result means the response had no body to parse.
            return await RequestAdapter.SendAsync<OfferListResponseWrapper>(requestInfo, OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds one or more offers from products
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        #pragma warning disable CS0612,CS0618
        /// <param name="body">Build one or more offers from products and corresponding details</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(OfferQueryBuildFromProducts body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This check repeats the one in PostAsync because this public method can be called
            // directly.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            RequestInformation requestInfo = new(Method.POST, UrlTemplate, PathParameters);
            // The configuration is applied before the Accept header is added, so a header the
            // caller sets is kept when TryAdd runs.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the request adapter's serialization writer
            // factory.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="BuildfromproductsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public BuildfromproductsRequestBuilder WithUrl(string rawUrl) {
            // Only the adapter carries over; the raw URL replaces every path and query parameter
            // of this builder.
            return new BuildfromproductsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class BuildfromproductsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0612,CS0618
