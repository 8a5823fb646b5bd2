#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System;
namespace FenvaTo.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\traveler\reservationworkbench\{ReservationResource_Identifier}\travelers\{id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelersItemRequestBuilder : BaseRequestBuilder
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.Item.TravelersItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url template parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.Item.TravelersItemRequestBuilder"/></returns>
        public TravelersItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/traveler/reservationworkbench/{ReservationResource_Identifier}/travelers/{id}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.Item.TravelersItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.Item.TravelersItemRequestBuilder"/></returns>
        public TravelersItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/traveler/reservationworkbench/{ReservationResource_Identifier}/travelers/{id}", rawUrl)
        {
        }
        /// <summary>
        /// Note: This API is valid only if the reservation is not ticketed or partially ticketed.This API will return an error if air book has not created or incomplete at air reservation.<br/><br/>Book Traveler - TravelerDelete<br/>An API for deleting already added travelers by specifying its traveler id from air reservation.<br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_196<br/>
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="Stream"/></returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.Travelers503Error">When receiving a 503 status code</exception>
        public async Task<Stream> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // DELETE carries no body, so there is no null check and no content step.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // The error mapping matches the other operations on this resource. Only the 503 type
            // differs, Travelers503Error, which callers must catch separately from the other
            // operations' 503 types.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.Travelers503Error.CreateFromDiscriminatorValue},
            };
            // SendPrimitiveAsync returns the raw reply stream instead of a parsed model, because
            // the delete reply has no model type. The caller owns the returned stream and should
            // dispose it.
            return await RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Note: This API will return a transient error to re-consume the response in 1 to 2 seconds if the added traveler information is not yet updated with the booking information.<br/><br/>Book Traveler - Traveler<br/>An API for retrieving single traveler which has been added to air reservation.<br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_239<br/>
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelerResponseWrapper"/></returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.TravelerResponseWrapper503Error">When receiving a 503 status code</exception>
        [Obsolete("")]
        public async Task<global::FenvaTo.RestClient.Models.TravelerResponseWrapper> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // GetAsync is marked obsolete but still builds and sends a normal GET. Its summary
            // says the service may answer with a transient error until the added traveler is
            // synced, and callers retry after 1 to 2 seconds.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.TravelerResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // On success the reply is parsed into a TravelerResponseWrapper, the same type that
            // PutAsync returns.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelerResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.TravelerResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Note: This API will return an error if air book has not created or incomplete at air reservation.<br/><br/>Book Traveler - Traveler<br/>An API for modifying already added traveler by specifying its traveler id.<br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_239<br/>
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelerResponseWrapper"/></returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.TravelerResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.TravelerResponseWrapper> PutAsync(global::FenvaTo.RestClient.Models.Traveler body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The null check runs before any request is built, so a missing body fails here
            // instead of sending a PUT with no content.
            if (body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // The mapping is the same as for GetAsync, including the 503 type, so a single handler
            // can cover failures from both the read and the update.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.TravelerResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelerResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.TravelerResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Note: This API is valid only if the reservation is not ticketed or partially ticketed.This API will return an error if air book has not created or incomplete at air reservation.<br/><br/>Book Traveler - TravelerDelete<br/>An API for deleting already added travelers by specifying its traveler id from air reservation.<br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_196<br/>
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
            // No content is set, so the DELETE request goes out without a body.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd does not overwrite an Accept header that the configuration delegate already
            // set.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Note: This API will return a transient error to re-consume the response in 1 to 2 seconds if the added traveler information is not yet updated with the booking information.<br/><br/>Book Traveler - Traveler<br/>An API for retrieving single traveler which has been added to air reservation.<br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_239<br/>
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        [Obsolete("")]
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd does not overwrite an Accept header that the configuration delegate already
            // set.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Note: This API will return an error if air book has not created or incomplete at air reservation.<br/><br/>Book Traveler - Traveler<br/>An API for modifying already added traveler by specifying its traveler id.<br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_239<br/>
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.Traveler body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
            if (body == null) throw new ArgumentNullException(nameof(body));
            // PUT replaces the traveler addressed by the {id} path parameter, which must already
            // be present in PathParameters.
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            // The configuration runs before the header and the body are set, so the content set
            // below takes precedence over any content the caller set.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serialization factory.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.Item.TravelersItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public TravelersItemRequestBuilder WithUrl(string rawUrl) {
            // Only the raw URL and the adapter are carried over. Path parameters such as {id} are
            // not kept.
            return new global::FenvaTo.RestClient.Air.Book.Traveler.Reservationworkbench.Item.Travelers.Item.TravelersItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Note: This API is valid only if the reservation is not ticketed or partially ticketed.This API will return an error if air book has not created or incomplete at air reservation.<br/><br/>Book Traveler - TravelerDelete<br/>An API for deleting already added travelers by specifying its traveler id from air reservation.<br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_196<br/>
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class TravelersItemRequestBuilderDeleteRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Note: This API will return a transient error to re-consume the response in 1 to 2 seconds if the added traveler information is not yet updated with the booking information.<br/><br/>Book Traveler - Traveler<br/>An API for retrieving single traveler which has been added to air reservation.<br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_239<br/>
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class TravelersItemRequestBuilderGetRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Note: This API will return an error if air book has not created or incomplete at air reservation.<br/><br/>Book Traveler - Traveler<br/>An API for modifying already added traveler by specifying its traveler id.<br/>Authorization header is required as mentioned in the Authentication section.<br/>Version in the url is required, and the supported versions are v1, v2, v3 and v4.<br/>**Required permission to consume this API**: ABP_BOOK_239<br/>
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class TravelersItemRequestBuilderPutRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        #pragma warning restore CS1591
        {
        }
    }
}
#pragma warning restore CS0618
