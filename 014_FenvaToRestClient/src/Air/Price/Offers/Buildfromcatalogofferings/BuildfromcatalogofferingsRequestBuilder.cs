using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Price.Offers.Buildfromcatalogofferings {
    /// <summary>
    /// Builds and executes requests for operations under \air\price\offers\buildfromcatalogofferings
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromcatalogofferingsRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new BuildfromcatalogofferingsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price/offers/buildfromcatalogofferings", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new BuildfromcatalogofferingsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price/offers/buildfromcatalogofferings", rawUrl) {
        }
        /// <summary>
        /// Add one or multiple Offers to the Reservation workbench using catalog specific query criteria.
        /// </summary>
        /// <returns>A <see cref="OfferListResponseWrapper"/></returns>
        /// <param name="body">Add one or multiple Offers to the Reservation workbench using catalog specific query criteria. Catalog specific query criteria may include one or more descriptors or price modifiers.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="OfferListResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<OfferListResponseWrapper?> PostAsync(OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected with ArgumentNullException before the error map or request
            // is created.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            #pragma warning disable CS0612,CS0618
            // The request comes from the same public method that callers can use, so both ways of
            // sending produce the same request.
            RequestInformation requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Each key maps a status code to the error type thrown for it. 503 maps to
            // OfferListResponseWrapper503Error, and the other listed codes map to
            // ErrorResponseWrapper. Status codes that are not listed fall to the adapter's default
            // error handling.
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
            // Success is parsed as OfferListResponseWrapper, and the result is null when the
            // response has no content.
            return await RequestAdapter.SendAsync<OfferListResponseWrapper>(requestInfo, OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Add one or multiple Offers to the Reservation workbench using catalog specific query criteria.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        #pragma warning disable CS0612,CS0618
        /// <param name="body">Add one or multiple Offers to the Reservation workbench using catalog specific query criteria. Catalog specific query criteria may include one or more descriptors or price modifiers.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This check repeats the one in PostAsync because this public method can be called
            // without going through PostAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            RequestInformation requestInfo = new(Method.POST, UrlTemplate, PathParameters);
            // The caller's configuration runs first, so its headers are in place before the Accept
            // default is tried.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serializer and becomes the
            // request content.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="BuildfromcatalogofferingsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public BuildfromcatalogofferingsRequestBuilder WithUrl(string rawUrl) {
            // The raw URL overrides this builder's path parameters; the new builder shares only
            // the request adapter.
            return new BuildfromcatalogofferingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class BuildfromcatalogofferingsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0612,CS0618
