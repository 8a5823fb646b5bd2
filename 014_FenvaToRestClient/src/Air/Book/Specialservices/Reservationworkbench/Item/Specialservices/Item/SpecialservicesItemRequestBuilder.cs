namespace FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Item {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Microsoft.Kiota.Abstractions;
    using global::Microsoft.Kiota.Abstractions.Serialization;
    using global::Microsoft.Kiota.Abstractions.Store;
    /// <summary>
    /// Builds and executes requests for operations under /air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices/{id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SpecialservicesItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Item.SpecialservicesItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SpecialservicesItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices/{id}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Item.SpecialservicesItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SpecialservicesItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices/{id}", rawUrl) {
        }
        /// <summary>
        /// Delete the specialService within the reservation parts included in the call based on the specialService criteria specified. Removes the criteria in the request from the reservation specialServices
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.Specialservices503ErrorException">When receiving a 503 status code</exception>
        public async Task<global::System.IO.Stream?> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Delete has no body, so there is no null check; the item is chosen only by the {id}
            // and reservation path parameters.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // Unlisted statuses are not mapped here; the 503 model differs from the one used by
            // the put and list operations.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.Specialservices503Error.CreateFromDiscriminatorValue},
            };
            // The response is returned as a raw stream instead of a parsed model; the caller owns
            // it and should dispose it after reading.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Delete the specialService within the reservation parts included in the call based on the specialService criteria specified. Removes the criteria in the request from the reservation specialServices
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // Both ReservationResource_Identifier and id must be in the path parameters for the
            // template to expand fully.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            // Caller configuration goes on before the default Accept header so a custom Accept set
            // there is kept.
            requestInfo.Configure(requestConfiguration);
            // JSON is requested even though the result is handed back as a stream, so the caller
            // must parse it if needed.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Item.SpecialservicesItemRequestBuilder"/>
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Item.SpecialservicesItemRequestBuilder WithUrl(string rawUrl) {
            // The raw URL replaces the template entirely, so the id and reservation identifier
            // must already be in it.
            return new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Item.SpecialservicesItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Present for compatibility with code that names this type; use the generic configuration
        /// instead.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class SpecialservicesItemRequestBuilderDeleteRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
