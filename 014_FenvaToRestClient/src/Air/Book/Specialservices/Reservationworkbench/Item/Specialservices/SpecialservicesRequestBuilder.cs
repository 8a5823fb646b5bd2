namespace FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Microsoft.Kiota.Abstractions;
    using global::Microsoft.Kiota.Abstractions.Serialization;
    using global::Microsoft.Kiota.Abstractions.Store;
    /// <summary>
    /// Builds and executes requests for operations under /air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SpecialservicesRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The deletemultiple property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Deletemultiple.DeletemultipleRequestBuilder Deletemultiple { get => new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Deletemultiple.DeletemultipleRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The list property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.List.ListRequestBuilder List { get => new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.List.ListRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// Gets an item from the ApiSdk.air.book.specialservices.reservationworkbench.item.specialservices.item collection
        /// </summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Item.SpecialservicesItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Item.SpecialservicesItemRequestBuilder this[string position] {
            // Each access builds a fresh child builder, so holding one never ties it to a later
            // lookup with a different position.
            get {
                // The parent's path parameters are copied so that adding "id" leaves this
                // builder's own dictionary untouched and reusable for sibling items.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws if the dictionary already holds an "id" key, which can happen when
                // the parent builder was created from parameters that already carried one.
                urlTplParams.Add("id", position);
                // The child template ends in {id}, so the value added above fills that segment;
                // ReservationResource_Identifier must already be present in the copied parameters.
                return new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.Item.SpecialservicesItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.SpecialservicesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SpecialservicesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.SpecialservicesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SpecialservicesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}/specialservices", rawUrl) {
        }
        /// <summary>
        /// Sends the specialServices that are being added or updated particular reservation parts or all reservation parts specified using airPath. This call updates reservation part(s) with the children specified in the requests. It does not delete other children in the part. In the case where a child element in the request equals the child element in the reservation part, no action is taken on the element
        /// </summary>
        /// <param name="body">Requested specialService to be added to the specialServices in the reservation workbench</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SpecialServiceResponseWrapper"/></returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapperException">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.SpecialServiceResponseWrapper503ErrorException">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.SpecialServiceResponseWrapper?> PutAsync(global::FenvaTo.RestClient.Models.SpecialService body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning disable CS0618
            // The body is checked here before any request state is built, so a null argument fails
            // fast with ArgumentNullException rather than during serialization.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // Building the request is delegated so that callers who only need the
            // RequestInformation, for batching or inspection, get exactly what this method would
            // send.
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // Keys are HTTP status codes as strings; each factory tells the adapter which error
            // model to deserialize before throwing, so one status maps to one exception type.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.SpecialServiceResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, which avoids deadlocks when a UI or legacy caller blocks on the task.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.SpecialServiceResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.SpecialServiceResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Sends the specialServices that are being added or updated particular reservation parts or all reservation parts specified using airPath. This call updates reservation part(s) with the children specified in the requests. It does not delete other children in the part. In the case where a child element in the request equals the child element in the reservation part, no action is taken on the element
        /// </summary>
        /// <param name="body">Requested specialService to be added to the specialServices in the reservation workbench</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.SpecialService body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
#pragma warning disable CS0618
            // The same guard is repeated because this method is public and can be called without
            // going through PutAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            // Caller configuration is applied first, so any headers, options or query parameters
            // it sets are already on the request before the defaults below.
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves an Accept header supplied through the configuration in place instead
            // of replacing it with the JSON default.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // Serialization uses the adapter's registered JSON writer, so the body shape follows
            // the SpecialService model's own serializer.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.SpecialservicesRequestBuilder"/>
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.SpecialservicesRequestBuilder WithUrl(string rawUrl) {
            // Only the raw URL is kept; path parameters of this builder are not carried over, so
            // the URL must already be complete.
            return new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.SpecialservicesRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Kept for source compatibility with callers that name this type; it adds nothing to the
        /// generic configuration it derives from.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class SpecialservicesRequestBuilderPutRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
