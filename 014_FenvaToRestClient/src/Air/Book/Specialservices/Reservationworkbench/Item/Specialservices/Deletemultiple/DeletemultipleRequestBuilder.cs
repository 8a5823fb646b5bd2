namespace FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Deletemultiple {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Microsoft.Kiota.Abstractions;
    using global::Microsoft.Kiota.Abstractions.Serialization;
    using global::Microsoft.Kiota.Abstractions.Store;
    /// <summary>
    /// Builds and executes requests for operations under /air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices/deletemultiple
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DeletemultipleRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Deletemultiple.DeletemultipleRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeletemultipleRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices/deletemultiple", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Deletemultiple.DeletemultipleRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeletemultipleRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices/deletemultiple", rawUrl) {
        }
        /// <summary>
        /// Delete the specialServices within the reservation parts included in the call based on the specialService criteria specified. Removes the criteria in the request from the reservation specialServices
        /// </summary>
        /// <param name="body">Criteria for specialService to delete from specialServices list</param>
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
        public async Task<global::FenvaTo.RestClient.Models.SpecialServiceListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.SpecialServiceQueryDeleteMultiple body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // A null deletion query is rejected before anything is built, since an empty criteria
            // body would give the server nothing to match.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // Sharing the public builder keeps what is sent identical to what
            // ToPostRequestInformation returns.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // The error models match the list operation, including its 503 type, because both
            // return a special service list.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.SpecialServiceListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // The response is the remaining special services list model; ConfigureAwait(false)
            // keeps the continuation off the caller's context.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.SpecialServiceListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.SpecialServiceListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Delete the specialServices within the reservation parts included in the call based on the specialService criteria specified. Removes the criteria in the request from the reservation specialServices
        /// </summary>
        /// <param name="body">Criteria for specialService to delete from specialServices list</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.SpecialServiceQueryDeleteMultiple body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
#pragma warning disable CS0618
            // Checked again because this helper is public and callable on its own.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // Multiple deletion is a POST carrying the criteria in the body, not an HTTP DELETE,
            // because the criteria need a JSON body.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration is applied first so the header default below does not override caller
            // choices.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The SpecialServiceQueryDeleteMultiple criteria are serialized as JSON through the
            // adapter.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Deletemultiple.DeletemultipleRequestBuilder"/>
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Deletemultiple.DeletemultipleRequestBuilder WithUrl(string rawUrl) {
            // Path parameters are not carried into the new builder; the raw URL must already name
            // the reservation.
            return new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Deletemultiple.DeletemultipleRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Kept only so code naming this type still compiles; it adds nothing over the generic
        /// configuration.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class DeletemultipleRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
