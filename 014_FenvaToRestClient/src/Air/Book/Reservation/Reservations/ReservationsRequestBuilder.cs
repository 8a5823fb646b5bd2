#pragma warning disable CS0618
using FenvaTo.RestClient.Air.Book.Reservation.Reservations.Build;
using FenvaTo.RestClient.Air.Book.Reservation.Reservations.Divide;
using FenvaTo.RestClient.Air.Book.Reservation.Reservations.Getbylocator;
using FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Reservation.Reservations {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\reservation\reservations
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ReservationsRequestBuilder : BaseRequestBuilder {
        /// <summary>The build property</summary>
        public BuildRequestBuilder Build { get => new BuildRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>The divide property</summary>
        public DivideRequestBuilder Divide { get => new DivideRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>The getbylocator property</summary>
        public GetbylocatorRequestBuilder Getbylocator { get => new GetbylocatorRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>Gets an item from the TravelPort.RestClient.air.book.reservation.reservations.item collection</summary>
        /// <param name="position">Unique resource identifier to use to get the specific capture matching it</param>
        /// <returns>A <see cref="IdentifierItemRequestBuilder"/></returns>
        public IdentifierItemRequestBuilder this[string position] { get {
            // PathParameters is copied so that sibling builders and the parent's parameters stay
            // unchanged.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // The key is escaped as "Identifier%2Did" to match how the placeholder is written in
            // the child template; if the two spellings differ, the segment is not filled.
            urlTplParams.Add("Identifier%2Did", position);
            return new IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new ReservationsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new ReservationsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations", rawUrl) {
        }
        /// <summary>
        /// Represents a single air reservation, including optional air, air car, air hotel, agency notes, and view reference records.
        /// </summary>
        /// <returns>A <see cref="ReservationResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 402 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 500 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 503 status code</exception>
        public async Task<ReservationResponseWrapper?> PostAsync(ReservationDetailWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected up front, so no request is sent for it.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Statuses listed here become ApiException carrying the mapped model, and 503 uses its
            // own reservation error model.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // Returns null when a success response has an empty body.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Represents a single air reservation, including optional air, air car, air hotel, agency notes, and view reference records.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(ReservationDetailWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This is checked again because this method is public and callable on its own.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller options go first so the Accept TryAdd below cannot overwrite a
            // caller-supplied value.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serializer and Content-Type is
            // set to match.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="ReservationsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ReservationsRequestBuilder WithUrl(string rawUrl) {
            // Path parameters are discarded in favour of the raw URL given.
            return new ReservationsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This class is deprecated. Please use the generic <see cref="global::Microsoft.Kiota.Abstractions.RequestConfiguration"/> class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class ReservationsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>{
        }
    }
}
#pragma warning restore CS0618
