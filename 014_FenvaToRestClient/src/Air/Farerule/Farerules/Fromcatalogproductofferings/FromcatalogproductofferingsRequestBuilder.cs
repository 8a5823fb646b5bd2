using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions.Store;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings {
    /// <summary>
    /// Provides operations to call the get method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FromcatalogproductofferingsRequestBuilder : BaseRequestBuilder {
        /// <summary>Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder"/> and sets the default values.</summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FromcatalogproductofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule/farerules/fromcatalogproductofferings?catalogProductOfferingID={catalogProductOfferingID}&catalogProductOfferingsIdentifier={catalogProductOfferingsIdentifier}&fareRuleType={fareRuleType}{&fareRuleCategories*,flightIDs*,productBrandOfferingIDs*,productIDs*}", pathParameters) {
        }
        /// <summary>Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder"/> and sets the default values.</summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FromcatalogproductofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule/farerules/fromcatalogproductofferings?catalogProductOfferingID={catalogProductOfferingID}&catalogProductOfferingsIdentifier={catalogProductOfferingsIdentifier}&fareRuleType={fareRuleType}{&fareRuleCategories*,flightIDs*,productBrandOfferingIDs*,productIDs*}", rawUrl) {
        }
        /// <summary>
        /// Returns a list of fare rules by a catalog product offering id and the type of fare rules that is desired.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper"/></returns>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use when cancelling wait for the request to return.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public async Task<global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper?> GetAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder.FromcatalogproductofferingsRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Building the request first means any exception thrown by the configuration delegate
            // happens before anything is sent, and the same request shape can be inspected through
            // ToGetRequestInformation without a network call.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // Only these status codes deserialize into typed errors. Every 4xx code listed shares
            // ErrorResponseWrapper, while 503 has its own FareRuleListResponseWrapper503Error
            // shape, so removing or merging that entry changes which exception type callers must
            // catch.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper503Error.CreateFromDiscriminatorValue },
            };
            // The result is nullable because the adapter can return null when the response carries
            // no body. ConfigureAwait(false) avoids resuming on the caller's synchronization
            // context, which keeps blocking callers from deadlocking.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Returns a list of fare rules by a catalog product offering id and the type of fare rules that is desired.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder.FromcatalogproductofferingsRequestBuilderGetQueryParameters>>? requestConfiguration = default) {
            // The URL template always expands catalogProductOfferingID,
            // catalogProductOfferingsIdentifier and fareRuleType as single query values. The four
            // array filters use the exploded form, so each element becomes its own repeated key,
            // for example flightIDs=a&flightIDs=b.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            // Query parameters and headers from the caller are applied before the Accept header is
            // added.
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves any Accept value the caller set in the configuration delegate
            // untouched, so JSON is only the default.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The request carries no body, because the GET sends all of its inputs through the
            // query string.
            return requestInfo;
        }
        /// <summary>
        /// Returns the request builder with the specified URL
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder WithUrl(string rawUrl) {
            // The new builder shares the same adapter but takes the raw URL as given, so any path
            // and query parameters set on this builder are not carried over.
            return new global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Returns a list of fare rules by a catalog product offering id and the type of fare rules that is desired.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class FromcatalogproductofferingsRequestBuilderGetQueryParameters 
        #pragma warning restore CS1591
        {
            /// <summary>
            /// The catalogProductOfferingID property
            /// </summary>
            [QueryParameter("catalogProductOfferingID")]
            public string? CatalogProductOfferingID { get; set; }
            /// <summary>
            /// The catalogProductOfferingsIdentifier property
            /// </summary>
            [QueryParameter("catalogProductOfferingsIdentifier")]
            public string? CatalogProductOfferingsIdentifier { get; set; }
            /// <summary>
            /// The fareRuleCategories property
            /// </summary>
            [QueryParameter("fareRuleCategories")]
            public string[]? FareRuleCategories { get; set; }
            /// <summary>
            /// The fareRuleType property
            /// </summary>
            [QueryParameter("fareRuleType")]
            public string? FareRuleType { get; set; }
            /// <summary>
            /// The flightIDs property
            /// </summary>
            [QueryParameter("flightIDs")]
            public string[]? FlightIDs { get; set; }
            /// <summary>
            /// The productBrandOfferingIDs property
            /// </summary>
            [QueryParameter("productBrandOfferingIDs")]
            public string[]? ProductBrandOfferingIDs { get; set; }
            /// <summary>
            /// The productIDs property
            /// </summary>
            [QueryParameter("productIDs")]
            public string[]? ProductIDs { get; set; }
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class FromcatalogproductofferingsRequestBuilderGetRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder.FromcatalogproductofferingsRequestBuilderGetQueryParameters> {
        }
        #pragma warning restore CS1591
    }
}
