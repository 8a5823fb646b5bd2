using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions.Store;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings {
    /// <summary>
    /// Provides operations to call the get method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FromcatalogofferingsRequestBuilder : BaseRequestBuilder {
        /// <summary>Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder"/> and sets the default values.</summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FromcatalogofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule/farerules/fromcatalogofferings?catalogOfferingID={catalogOfferingID}&catalogOfferingsIdentifier={catalogOfferingsIdentifier}&fareRuleType={fareRuleType}{&fareRuleCategories*,flightIDs*,productIDs*}", pathParameters) {
        }
        /// <summary>Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder"/> and sets the default values.</summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FromcatalogofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule/farerules/fromcatalogofferings?catalogOfferingID={catalogOfferingID}&catalogOfferingsIdentifier={catalogOfferingsIdentifier}&fareRuleType={fareRuleType}{&fareRuleCategories*,flightIDs*,productIDs*}", rawUrl) {
        }
        /// <summary>
        /// Returns a list of fare rules associated with a catalog offering ID and the type of fare rules desired.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper"/></returns>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use when cancelling wait for the request to return.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public async Task<global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper?> GetAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder.FromcatalogofferingsRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Building the request first means any exception thrown by the configuration delegate
            // happens before anything is sent.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // This mapping matches the product-offerings builder: 400 to 404 and 500 map to
            // ErrorResponseWrapper, and 503 maps to FareRuleListResponseWrapper503Error. Status
            // codes not listed fall to the adapter's default error handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper503Error.CreateFromDiscriminatorValue },
            };
            // A response without a body yields null rather than an empty wrapper, so callers must
            // check for null.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Returns a list of fare rules associated with a catalog offering ID and the type of fare rules desired.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder.FromcatalogofferingsRequestBuilderGetQueryParameters>>? requestConfiguration = default) {
            // This template has no productBrandOfferingIDs filter, unlike the catalog product
            // offerings endpoint. Setting that parameter has no counterpart in this query class.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            // Caller configuration runs first, so the Accept header added next can only fill a gap
            // and never overrides the caller.
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps a caller-supplied Accept value.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns the request builder with the specified URL
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder WithUrl(string rawUrl) {
            // Only the raw URL and the adapter are carried into the new builder. Query parameters
            // must be encoded into rawUrl by the caller.
            return new global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Returns a list of fare rules associated with a catalog offering ID and the type of fare rules desired.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class FromcatalogofferingsRequestBuilderGetQueryParameters 
        #pragma warning restore CS1591
        {
            /// <summary>
            /// The catalogOfferingID property
            /// </summary>
            [QueryParameter("catalogOfferingID")]
            public string? CatalogOfferingID { get; set; }
            /// <summary>
            /// The catalogOfferingsIdentifier property
            /// </summary>
            [QueryParameter("catalogOfferingsIdentifier")]
            public string? CatalogOfferingsIdentifier { get; set; }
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
        public class FromcatalogofferingsRequestBuilderGetRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder.FromcatalogofferingsRequestBuilderGetQueryParameters> {
        }
        #pragma warning restore CS1591
    }
}
