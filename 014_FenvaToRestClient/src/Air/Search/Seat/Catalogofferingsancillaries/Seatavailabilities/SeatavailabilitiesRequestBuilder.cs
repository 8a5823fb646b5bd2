using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FenvaTo.RestClient.Air.Search.Seat.Catalogofferingsancillaries.Seatavailabilities {
    /// <summary>
    /// Builds and executes requests for operations under \Air\Search\seat\catalogofferingsancillaries\seatavailabilities
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class SeatavailabilitiesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new SeatavailabilitiesRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SeatavailabilitiesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/search/seat/catalogofferingsancillaries/seatavailabilities", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new SeatavailabilitiesRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SeatavailabilitiesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/search/seat/catalogofferingsancillaries/seatavailabilities", rawUrl)
        {
        }
        /// <summary>
        /// Post seatavailabilities
        /// </summary>
        /// <param name="body"></param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="Microsoft.Kiota.Abstractions.ApiException">When receiving a failed response.</exception>
        public async Task<global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.CatalogOfferingsQuerySeatAvailability body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The null check runs before any request information is built or sent. A missing body
            // therefore fails locally with ArgumentNullException, and no call reaches the service.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // The request is assembled by the same public method that callers can use on their
            // own. A request inspected through ToPostRequestInformation therefore matches the one
            // sent here, with the same headers, body and configuration.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Listed status codes are deserialized into typed error models. Status 503 is the only
            // code that gets its own model, and the remaining codes from 400 to 500 share
            // ErrorResponseWrapper. Any status not listed here is left to the adapter's default
            // failure handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // When the response is successful, it is parsed as
            // CatalogOfferingsAncillaryListResponseWrapper. The result can be null, as the
            // nullable return type allows. ConfigureAwait(false) keeps the continuation off the
            // caller's synchronization context.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Post seatavailabilities
        /// </summary>
        /// <param name="body"></param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.CatalogOfferingsQuerySeatAvailability body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This check is repeated here because the method is public and can be called directly,
            // without going through PostAsync first.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller configuration is applied before the Accept header is added. Because TryAdd
            // leaves an existing value in place, any Accept header the caller set takes precedence
            // over application/json.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON using a writer supplied by the request adapter. It is
            // therefore the adapter's serialization setup that must support application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Search.Seat.Catalogofferingsancillaries.Seatavailabilities.SeatavailabilitiesRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Search.Seat.Catalogofferingsancillaries.Seatavailabilities.SeatavailabilitiesRequestBuilder WithUrl(string rawUrl)
        {
            // The new builder keeps only the raw URL and the adapter. Path parameters held by this
            // instance are not carried over.
            return new global::FenvaTo.RestClient.Air.Search.Seat.Catalogofferingsancillaries.Seatavailabilities.SeatavailabilitiesRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Post seatavailabilities
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class SeatavailabilitiesRequestBuilderPostRequestConfiguration : RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
