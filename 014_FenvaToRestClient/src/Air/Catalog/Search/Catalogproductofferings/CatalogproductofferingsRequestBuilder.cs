#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Buildnext;
using FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Buildoptions;
using FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Premiumflex;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings {
    /// <summary>
    /// Builds and executes requests for operation paths below \air\catalog\search\catalogproductofferings
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogproductofferingsRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The buildnext property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Buildnext.BuildnextRequestBuilder Buildnext { get =>
            new global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Buildnext.BuildnextRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildoptions property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Buildoptions.BuildoptionsRequestBuilder Buildoptions { get =>
            new global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Buildoptions.BuildoptionsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The premiumflex property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Premiumflex.PremiumflexRequestBuilder Premiumflex { get =>
            new global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.Premiumflex.PremiumflexRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Catalog.Search.Catalogproductofferings.CatalogproductofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogproductofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/catalog/search/catalogproductofferings{?identifier*,pageNumber*,view*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Catalog.Search.Catalogproductofferings.CatalogproductofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogproductofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/catalog/search/catalogproductofferings{?identifier*,pageNumber*,view*}", rawUrl) {
        }
        /// <summary>
        /// **Air Catalog Product Offerings Search API. Operation has been deprecated. The Catalog Offerings Search API operation call will provide a pre-priced, yet uni-dimensional view of the available product offerings for your query. The response will be a product oriented schedule display that shows the available flight options, the available fare options recognized by those flights, and the amounts and rules associated with those fares.**
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsResponseWrapper503Error">When receiving a 503 status code</exception>
        /// <exception cref="global::System.Threading.Tasks.TaskCanceledException">When the request is cancelled via cancellationToken</exception>
        [Obsolete("")]
        public async Task<global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper> GetAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.CatalogproductofferingsRequestBuilder.CatalogproductofferingsRequestBuilderGetQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
            // GET takes no body and sends everything through the optional query parameters, which
            // are omitted when null.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // The map matches exact codes only; statuses outside this list are not turned into
            // these typed errors.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // This GET and the POST below share the same response and 503 error types, so result
            // handling can be reused between them.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// **Air Catalog Product Offerings Search API. Operation has been deprecated. The Catalog Offerings Search API operation call will provide a pre-priced, yet uni-dimensional view of the available product offerings for your query. The response will be a product oriented schedule display that shows the available flight options, the available fare options recognized by those flights, and the amounts and rules associated with those fares.**
        /// </summary>
        /// <param name="body"></param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.CatalogProductOfferingsResponseWrapper503Error">When receiving a 503 status code</exception>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is null</exception>
        /// <exception cref="global::System.Threading.Tasks.TaskCanceledException">When the request is cancelled via cancellationToken</exception>
        public async Task<global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper> PostAsync(global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryRequest body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The body is checked before the request is built, so a null body never reaches the
            // network.
            _ = body ?? throw new System.ArgumentNullException(nameof(body));
            // Body serialization happens here, so a body the serializer rejects fails before any
            // error mapping applies.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Same mapping as the GET; only 503 uses the operation-specific error type.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // Unlike the GET, this operation is not marked obsolete, so it compiles without
            // warnings in calling code.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.CatalogProductOfferingsResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Encapsulates metadata for a GET request.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("")]
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.CatalogproductofferingsRequestBuilder.CatalogproductofferingsRequestBuilderGetQueryParameters>> requestConfiguration = default) {
            // Both GET and POST use the same template, so query parameters set on a GET
            // configuration would also bind if passed to the POST URL.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            // Configure applies headers, options and query values from the callback; with no
            // callback the defaults are kept.
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps a caller-supplied Accept header rather than replacing it.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Encapsulates metadata for a POST request.
        /// </summary>
        /// <param name="body"></param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is null</exception>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.CatalogProductOfferingsQueryRequest body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
            // The public builder checks for null itself so direct callers get the same failure as
            // PostAsync.
            _ = body ?? throw new System.ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // Needs a JSON serializer registered on the adapter; the body is written at this
            // point, not at send time.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.CatalogproductofferingsRequestBuilder WithUrl(string rawUrl) {
            // The raw URL ignores the template, so identifier, pageNumber and view set through
            // configuration are not added.
            return new global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.CatalogproductofferingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// These properties bind by QueryParameter name to the starred placeholders in the
        /// template, so the attribute names must match them exactly.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CatalogproductofferingsRequestBuilderGetQueryParameters {
            [QueryParameter("identifier")]
            public string Identifier { get; set; }
            /// <summary>
            /// Typed as string, so the value goes into the URL exactly as given with no numeric
            /// check on the client side.
            /// </summary>
            [QueryParameter("pageNumber")]
            public string PageNumber { get; set; }
            /// <summary>
            /// Null values are left out of the query string rather than sent empty.
            /// </summary>
            [QueryParameter("view")]
            public string View { get; set; }
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CatalogproductofferingsRequestBuilderGetRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.CatalogproductofferingsRequestBuilder.CatalogproductofferingsRequestBuilderGetQueryParameters> {
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CatalogproductofferingsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
