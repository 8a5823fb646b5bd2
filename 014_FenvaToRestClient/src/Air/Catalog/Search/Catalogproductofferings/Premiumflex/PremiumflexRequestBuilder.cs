using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions.Store;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Premiumflex {
    /// <summary>
    /// Builds and executes requests for operations under \air\catalog\search\catalogproductofferings\premiumflex
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PremiumflexRequestBuilder : BaseRequestBuilder{
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Premiumflex.PremiumflexRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PremiumflexRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/catalog/search/catalogproductofferings/premiumflex", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Premiumflex.PremiumflexRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PremiumflexRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/catalog/search/catalogproductofferings/premiumflex", rawUrl) {
        }
        /// <summary>
        /// Looks up/selects a specific pair of CCP which can be built.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">Thrown when the service returns a non-successful status.</exception>
        public async Task<global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The null check is repeated here so a null body fails before the error map is built
            // or any request is sent.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Status codes are keys as strings; 400, 401, 402, 403, 404 and 500 all parse into
            // ErrorResponseWrapper, while 503 alone uses its own error model. A status missing
            // from this map gets no model of its own from this method.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context. The
            // result is nullable, so an empty success body can come back as null rather than an
            // exception.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Looks up/selects a specific pair of CCP which can be built.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // The request takes this builder's template and path parameters, so any base URL must
            // already be in PathParameters or the raw URL.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller configuration is applied before the Accept header; TryAdd leaves a caller-set
            // Accept value as it is.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serialization writer, so the
            // adapter must support the application/json content type.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Premiumflex.PremiumflexRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Premiumflex.PremiumflexRequestBuilder WithUrl(string rawUrl) {
            // Only the raw URL and adapter carry over; path parameters held by this builder are
            // dropped.
            return new global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Premiumflex.PremiumflexRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Looks up/selects a specific pair of CCP which can be built.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class PremiumflexRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
