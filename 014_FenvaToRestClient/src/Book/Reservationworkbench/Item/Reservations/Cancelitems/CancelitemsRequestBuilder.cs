using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Book.Reservationworkbench.Item.Reservations.Cancelitems
{
    /// <summary>
    /// Builds and executes requests for operations under \book\reservationworkbench\{ReservationResource_Identifier}\reservations\cancelitems
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CancelitemsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Builds and executes requests for operations under \book\reservationworkbench\{ReservationResource_Identifier}\reservations\cancelitems
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CancelitemsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book/reservationworkbench/{ReservationResource_Identifier}/reservations/cancelitems", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \book\reservationworkbench\{ReservationResource_Identifier}\reservations\cancelitems
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CancelitemsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book/reservationworkbench/{ReservationResource_Identifier}/reservations/cancelitems", rawUrl)
        {
        }
        /// <summary>
        /// This Cancel messages are used over middleware Air service to cancel one or more reservation elements in the reservation object. It also has the ability to cancel all reservation segments and details.
        /// </summary>
        /// <returns>A <see cref="ReservationResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::System.ArgumentNullException"></exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException"></exception>
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.CancelRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null body is rejected at once and nothing is sent.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // The request is built by the same method that callers can use on its own, so both
            // paths send identical requests.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Statuses not listed in this map, such as 409, are not mapped to a model here and
            // fall back to the adapter's default error handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // A successful reply is read as the reservation wrapper; a 503 reply throws with the
            // 503-specific model instead.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This Cancel messages are used over middleware Air service to cancel one or more reservation elements in the reservation object. It also has the ability to cancel all reservation segments and details.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException"></exception>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.CancelRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Checked here as well because this method is public and can be called without going
            // through PostAsync.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // The template expands to the cancel items path under the reservation identifier, so
            // that identifier must be present among the path parameters.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is written as JSON by the serializer that the adapter has registered for
            // that content type.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="CancelitemsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public CancelitemsRequestBuilder WithUrl(string rawUrl)
        {
            // The new builder keeps no path parameters, so the raw URL must already contain the
            // reservation identifier.
            return new global::FenvaTo.RestClient.Book.Reservationworkbench.Item.Reservations.Cancelitems.CancelitemsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CancelitemsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
