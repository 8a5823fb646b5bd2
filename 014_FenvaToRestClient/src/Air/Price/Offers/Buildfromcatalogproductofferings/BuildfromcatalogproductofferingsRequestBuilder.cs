using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Price.Offers.Buildfromcatalogproductofferings {
    /// <summary>
    /// Builds and executes requests for operations under \air\price\offers\buildfromcatalogproductofferings
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromcatalogproductofferingsRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new BuildfromcatalogproductofferingsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogproductofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price/offers/buildfromcatalogproductofferings", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new BuildfromcatalogproductofferingsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogproductofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price/offers/buildfromcatalogproductofferings", rawUrl) {
        }
        /// <summary>
        /// Add one or multiple Product Offerings to the Reservation workbench using product specific query criteria.
        /// </summary>
        /// <returns>A <see cref="OfferListResponseWrapper"/></returns>
        /// <param name="body">Add one or multiple Product Offerings to the Reservation workbench using product specific query criteria. Product specific query criteria may include one or more filters, descriptors or price modifiers.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="OfferListResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<OfferListResponseWrapper?> PostAsync(OfferQueryBuildFromCatalogProductOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body fails fast with ArgumentNullException and nothing is sent to the
            // service.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            #pragma warning disable CS0612,CS0618
            // Reusing the public builder method keeps the sent request identical to one a caller
            // creates with ToPostRequestInformation.
            RequestInformation requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Keys are HTTP status codes as strings. Each listed 4xx code and 500 becomes
            // ErrorResponseWrapper, and 503 becomes OfferListResponseWrapper503Error. Removing an
            // entry changes the exception type a caller receives for that status.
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
            // The response is parsed with the same OfferListResponseWrapper factory as the other
            // offer-building endpoints. The result may be null when the body is empty.
            return await RequestAdapter.SendAsync<OfferListResponseWrapper>(requestInfo, OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Add one or multiple Product Offerings to the Reservation workbench using product specific query criteria.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        #pragma warning disable CS0612,CS0618
        /// <param name="body">Add one or multiple Product Offerings to the Reservation workbench using product specific query criteria. Product specific query criteria may include one or more filters, descriptors or price modifiers.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(OfferQueryBuildFromCatalogProductOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This check repeats the one in PostAsync so that direct callers of this public method
            // get the same null check.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // UrlTemplate and PathParameters come from the base builder, so the path is the one
            // fixed in the constructor unless WithUrl supplied a raw URL.
            RequestInformation requestInfo = new(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd does not overwrite an existing value, so the configuration delegate that runs
            // earlier can replace the JSON Accept value.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is written as application/json using the serializer the request adapter
            // resolves for that content type.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="BuildfromcatalogproductofferingsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public BuildfromcatalogproductofferingsRequestBuilder WithUrl(string rawUrl) {
            // Path parameters from this builder are dropped in favour of the raw URL. Only the
            // request adapter is shared with the new builder.
            return new BuildfromcatalogproductofferingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class BuildfromcatalogproductofferingsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0612,CS0618
