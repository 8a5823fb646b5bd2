#pragma warning disable CS0618
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer
{
    /// <summary>
    /// Builds and executes requests for operations under \air\book\reservation\reservations\{Identifier%2Did}\canceloffer
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class CancelofferRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="void"/></returns>
        public CancelofferRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations/{Identifier%2Did}/canceloffer{?offerID*,supplierLocator*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="void"/></returns>
        public CancelofferRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations/{Identifier%2Did}/canceloffer{?offerID*,supplierLocator*}", rawUrl)
        {
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ReservationResponseWrapper"/></returns>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper?> PutAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder.CancelofferRequestBuilderPutQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // This call sends no body. Which offer is cancelled comes only from the offerID and
            // supplierLocator query options together with the reservation identifier in the path.
            var requestInfo = ToPutRequestInformation(requestConfiguration);
            // This mapping matches the parent reservation builder's, so a cancel failure raises
            // the same error types as a fetch or commit.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue },
            };
            // A null result means the service sent an empty body after a successful cancel. It
            // does not show that the offer stayed in place.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPutRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder.CancelofferRequestBuilderPutQueryParameters>>? requestConfiguration = default)
        {
            // The PUT carries no content, and only the query options and the path identifier reach
            // the service. Either query option left null is left out of the URL.
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // Configure runs first, so an Accept header set by the caller is kept rather than
            // replaced.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder WithUrl(string rawUrl)
        {
            // Path parameters inherited from the reservation builder are dropped, so rawUrl must
            // hold the identifier and any query options itself.
            return new global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
        public class CancelofferRequestBuilderPutQueryParameters 
        {
#nullable enable
            /// <summary>The offerID property</summary>
            [QueryParameter("offerID")]
            public string? OfferID { get; set; }
#nullable restore
#nullable enable
            /// <summary>The supplierLocator property</summary>
            [QueryParameter("supplierLocator")]
            public string? SupplierLocator { get; set; }
#nullable restore
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
        public class CancelofferRequestBuilderPutRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder.CancelofferRequestBuilderPutQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
