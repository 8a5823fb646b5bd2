#pragma warning disable CS0618
using global::System;
using global::System.Threading;
using global::System.Collections.Generic;
using global::Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Air.Book.Reservation.Reservations.Divide;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Reservation.Reservations.Divide {
    /// <summary>
    /// Builds and executes requests for operation /air/book/reservation/reservations/divide
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class DivideRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Reservation.Reservations.Divide.DivideRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DivideRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations/divide", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Reservation.Reservations.Divide.DivideRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DivideRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations/divide", rawUrl)
        {
        }
        /// <summary>
        /// Divides a reservation into multiple reservation based off the requested divide types
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationListResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::FenvaTo.RestClient.Models.ReservationListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.ReservationQueryDivide body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #nullable restore
            #pragma warning restore CS1591
            // A null body throws before any request is built or sent.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // Header and body setup stays in ToPostRequestInformation, so the sent request matches
            // the one that method returns.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // 503 maps to its own list-specific error type. The other listed codes share
            // ErrorResponseWrapper. Any status not listed is handled by the adapter's default.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.ReservationListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // The result is parsed as a list wrapper, because one divide can produce several
            // reservations.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Divides a reservation into multiple reservation based off the requested divide types
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.ReservationQueryDivide body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            #nullable restore
            #pragma warning restore CS1591
            // This null check repeats the one in PostAsync, so callers who build the request
            // themselves get the same guard.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller configuration is applied before the defaults, so a caller-set Accept header
            // is kept.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serializer, so the adapter must
            // have a JSON serialization writer registered.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Reservation.Reservations.Divide.DivideRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Divide.DivideRequestBuilder WithUrl(string rawUrl)
        {
            #nullable restore
            #pragma warning restore CS1591
            // Path parameters of this builder are dropped. Only rawUrl decides the target.
            return new global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Divide.DivideRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class DivideRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
