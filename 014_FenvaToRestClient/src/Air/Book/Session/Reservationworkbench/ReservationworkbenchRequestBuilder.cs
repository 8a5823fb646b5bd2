using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Book.Session.Reservationworkbench {
    /// <summary>
    /// Builds the request URL for the reservationworkbench endpoint
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationworkbenchRequestBuilder : BaseRequestBuilder {
        /// <summary>The buildfromidentifier property</summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier.BuildfromidentifierRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier.BuildfromidentifierRequestBuilder Buildfromidentifier {
            get => new global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier.BuildfromidentifierRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The buildfromlocator property</summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder Buildfromlocator {
            get => new global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.book.session.reservationworkbench.item collection
        /// </summary>
        /// <param name="position">Unique identifier for item</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.Item.WithIdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Item.WithIdentifierItemRequestBuilder this[string position] { get {
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            urlTplParams.Add("Identifier", position);
            return new global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Item.WithIdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/session/reservationworkbench", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/session/reservationworkbench", rawUrl) {
        }
        /// <summary>
        /// This method builds a reservation using a reservation identifier (Signature, UniversalRecordLocatorCode).
        ///  Signature is mandatory if the request is generating a new reservation.
        ///  Signature is optional if equivalent values for UniversalRecordLocatorCode are specified.
        /// </summary>
        /// <returns>A Task&lt;ReservationResponseWrapper&gt;</returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::System.ArgumentNullException"><paramref name="body"/> is null.</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ReservationResponseWrapper503Error">When receiving a 503 status code</exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper> PostAsync(global::FenvaTo.RestClient.Models.ReservationID body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#nullable restore
#else
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper> PostAsync(global::FenvaTo.RestClient.Models.ReservationID body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#endif
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This method builds a reservation using a reservation identifier (Signature, UniversalRecordLocatorCode).
        ///  Signature is mandatory if the request is generating a new reservation.
        ///  Signature is optional if equivalent values for UniversalRecordLocatorCode are specified.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException"><paramref name="body"/> is null.</exception>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.ReservationID body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.ReservationworkbenchRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.ReservationworkbenchRequestBuilder WithUrl(string rawUrl) {
            return new global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.ReservationworkbenchRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This method builds a reservation using a reservation identifier (Signature, UniversalRecordLocatorCode).
        ///  Signature is mandatory if the request is generating a new reservation.
        ///  Signature is optional if equivalent values for UniversalRecordLocatorCode are specified.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class ReservationworkbenchRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
        #pragma warning restore CS1591
    }
}
