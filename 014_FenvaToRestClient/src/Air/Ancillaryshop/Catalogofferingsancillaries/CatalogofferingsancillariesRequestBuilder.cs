#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Ancillaryshop.Catalogofferingsancillaries {
    /// <summary>
    /// Builds and executes requests for operations under \air\ancillaryshop\catalogofferingsancillaries
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public partial class CatalogofferingsancillariesRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new CatalogofferingsancillariesRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogofferingsancillariesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ancillaryshop/catalogofferingsancillaries", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new CatalogofferingsancillariesRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogofferingsancillariesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ancillaryshop/catalogofferingsancillaries", rawUrl) {
        }
        /// <summary>
        /// Service to build Catalog Offering(s) and/or BundleOffer(s) for a given travel
        /// solution
        /// </summary>
        /// <returns>A <see cref="CatalogOfferingsAncillaryListResponseWrapper"/></returns>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 402 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 500 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 503 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a status code other than 200, 400, 401, 402, 403, 404, 500,
        /// 503</exception>
        /// <param name="body">Catalog Offerings Query Of Ancillaries.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
            #if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
            #nullable enable
        public async Task<CatalogOfferingsAncillaryListResponseWrapper?> PostAsync(CatalogOfferingsQueryAncillaries body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            #nullable restore
            #else
        public async Task<CatalogOfferingsAncillaryListResponseWrapper> PostAsync(CatalogOfferingsQueryAncillaries body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
            #endif
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", CatalogOfferingsAncillaryListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            return await this.RequestAdapter.SendAsync<CatalogOfferingsAncillaryListResponseWrapper>(requestInfo, CatalogOfferingsAncillaryListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Service to build Catalog Offering(s) and/or BundleOffer(s) for a given travel
        /// solution
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">Catalog Offerings Query Of Ancillaries.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
            #if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
            #nullable enable
        public RequestInformation ToPostRequestInformation(CatalogOfferingsQueryAncillaries body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            #nullable restore
            #else
        public RequestInformation ToPostRequestInformation(CatalogOfferingsQueryAncillaries body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
            #endif
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means
        /// any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="CatalogofferingsancillariesRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public CatalogofferingsancillariesRequestBuilder WithUrl(string rawUrl) {
            return new CatalogofferingsancillariesRequestBuilder(rawUrl, RequestAdapter);
        }
        #pragma warning disable CS1591
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
        public partial class CatalogofferingsancillariesRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
        #pragma warning restore CS1591
    }
}
#pragma warning restore CS0618
