#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.List {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\traveler\reservationworkbench\{ReservationResource_Identifier}\travelers\list
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class ListRequestBuilder : BaseRequestBuilder
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.List.ListRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url template parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.List.ListRequestBuilder"/></returns>
        public ListRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/traveler/reservationworkbench/{ReservationResource_Identifier}/travelers/list", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.List.ListRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.List.ListRequestBuilder"/></returns>
        public ListRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/traveler/reservationworkbench/{ReservationResource_Identifier}/travelers/list", rawUrl)
        {
        }
        /// <summary>
        /// Note: This API will return an error if air book has not created or incomplete at air reservation.<br/><br/>Book Traveler - TravelerList<br/>An API for retrieving travelers in the current air reservation.<br/> This API will return data for both implicitly and explicitly added travelers. However the data for implicitly added travelers may be incomplete.<br/><br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_256<br/>
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelerListResponseWrapper"/></returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.TravelerListResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.TravelerListResponseWrapper> PostAsync(global::FenvaTo.RestClient.Models.TravelerListRequest body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The null check runs before any request is built, so a missing body fails here
            // instead of sending a POST with no content.
            if (body == null) throw new ArgumentNullException(nameof(body));
            // Building the request is kept in ToPostRequestInformation so the same method can be
            // used to inspect or batch the request without sending it.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Keys are HTTP status codes as strings. A status listed here is deserialized into the
            // given type and thrown. Every status except 503 shares ErrorResponseWrapper, while
            // 503 has its own type so callers can tell a service-unavailable reply apart.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.TravelerListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, so a caller that blocks on this task does not deadlock. The factory passed
            // here builds the success model from the JSON reply.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelerListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.TravelerListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Note: This API will return an error if air book has not created or incomplete at air reservation.<br/><br/>Book Traveler - TravelerList<br/>An API for retrieving travelers in the current air reservation.<br/> This API will return data for both implicitly and explicitly added travelers. However the data for implicitly added travelers may be incomplete.<br/><br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_256<br/>
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.TravelerListRequest body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
            if (body == null) throw new ArgumentNullException(nameof(body));
            // The URL template and path parameters come from the builder, so the reservation
            // identifier must already be in PathParameters when this builder was created.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller configuration is applied before the Accept header is set. TryAdd then leaves
            // any Accept value the caller supplied in place.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serialization factory, and the
            // Content-Type is set to match.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.List.ListRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ListRequestBuilder WithUrl(string rawUrl) {
            // Only the raw URL and the adapter are carried over. Path parameters held by this
            // builder are dropped.
            return new global::FenvaTo.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.List.ListRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Note: This API will return an error if air book has not created or incomplete at air reservation.<br/><br/>Book Traveler - TravelerList<br/>An API for retrieving travelers in the current air reservation.<br/> This API will return data for both implicitly and explicitly added travelers. However the data for implicitly added travelers may be incomplete.<br/><br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_256<br/>
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ListRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        #pragma warning restore CS1591
        {
        }
    }
}
#pragma warning restore CS0618
