#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Change.Catalogofferingsairchange {
    /// <summary>
    /// Builds and executes requests for operation paths below \air\change\catalogofferingsairchange
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogofferingsairchangeRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Change.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogofferingsairchangeRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/change/catalogofferingsairchange", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Change.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogofferingsairchangeRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/change/catalogofferingsairchange", rawUrl) {
        }
        /// <summary>
        /// **Catalog Offerings - Air Change Search API. The Catalog Offerings Air Change Search shop service provides the ability to shop for upgrade options for a ticketed flight for a given passenger**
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
        /// <exception cref="global::TravelPort.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper503Error">When receiving a 503 status code</exception>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is null</exception>
        /// <exception cref="global::System.Threading.Tasks.TaskCanceledException">When the request is cancelled via cancellationToken</exception>
        public async Task<global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper> PostAsync(global::FenvaTo.RestClient.Models.CatalogOfferingsQueryAirChange body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The null check runs before the request is built, so a null body fails immediately
            // without any network call.
            _ = body ?? throw new System.ArgumentNullException(nameof(body));
            // Building the request serializes the body, so serialization errors surface here,
            // before the error map exists.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Only these exact status codes map to typed errors; any other failing status is left
            // to the adapter's default handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // 503 gets its own response-specific type while the rest share the common wrapper, so
            // callers catching only the wrapper miss service-unavailable errors.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Encapsulates metadata for a POST request.
        /// </summary>
        /// <param name="body"></param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is null</exception>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.CatalogOfferingsQueryAirChange body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
            // Repeated here because this method is public and can be called directly, not only
            // through PostAsync.
            _ = body ?? throw new System.ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves an Accept header set by the configuration callback in place.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // Serialization uses the serializer registered on the request adapter for
            // application/json; without one registered this call fails.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Change.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder WithUrl(string rawUrl) {
            // The raw URL bypasses the template, so the path and query values of the current
            // builder are not carried over.
            return new global::FenvaTo.RestClient.Air.Change.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CatalogofferingsairchangeRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
