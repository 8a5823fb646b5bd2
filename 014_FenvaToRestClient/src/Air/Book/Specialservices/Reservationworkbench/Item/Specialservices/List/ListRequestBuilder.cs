namespace FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.List {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Microsoft.Kiota.Abstractions;
    using global::Microsoft.Kiota.Abstractions.Serialization;
    using global::Microsoft.Kiota.Abstractions.Store;
    /// <summary>
    /// Builds and executes requests for operations under /air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices/list
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ListRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.List.ListRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ListRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices/list", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.List.ListRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ListRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices/list", rawUrl) {
        }
        /// <summary>
        /// List the specialServices for an update operation.Lists the specialServices based on the specialService request criteria (filters) in the reservation resource of the provided workbench
        /// </summary>
        /// <param name="body">Criteria for retrieving List of specialServices</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SpecialServiceListResponseWrapper"/></returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.SpecialServiceListResponseWrapper503ErrorException">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.SpecialServiceListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.SpecialServiceListRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // Rejecting a null criteria object here stops an empty-bodied list request from being
            // sent.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // The request is built by the public helper so that the sent request and one built for
            // inspection are always the same.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // The 503 status gets its own list-specific error model, so callers can catch it
            // separately from the shared ErrorResponseWrapper statuses.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.SpecialServiceListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // ConfigureAwait(false) avoids resuming on the caller's context; the result is
            // nullable, as the return type allows for an empty response.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.SpecialServiceListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.SpecialServiceListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// List the specialServices for an update operation.Lists the specialServices based on the specialService request criteria (filters) in the reservation resource of the provided workbench
        /// </summary>
        /// <param name="body">Criteria for retrieving List of specialServices</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.SpecialServiceListRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
#pragma warning disable CS0618
            // Repeated because this helper is public and may be used without PostAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // The list operation sends its criteria as a POST body rather than query parameters,
            // so filters travel as JSON.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Applying caller configuration before the defaults lets it set headers that the
            // TryAdd below will respect.
            requestInfo.Configure(requestConfiguration);
            // TryAdd does not overwrite an Accept header already set by the configuration.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The criteria are serialized through the adapter's JSON serialization for
            // SpecialServiceListRequest.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.List.ListRequestBuilder"/>
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.List.ListRequestBuilder WithUrl(string rawUrl) {
            // The new builder takes the raw URL as given and drops this builder's path parameters.
            return new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.List.ListRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Retained only so existing code naming this type still compiles; it behaves exactly like
        /// its base class.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ListRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
