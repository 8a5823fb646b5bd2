#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using global::FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatetelephone {
    /// <summary>
    /// Builds and executes requests for operations under \air\ticket\travelagency\reservationworkbench\{ReservationResource_Identifier}\travelagency\{id}\updatetelephone
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UpdatetelephoneRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new UpdatetelephoneRequestBuilder and sets the default value for path parameters.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UpdatetelephoneRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/updatetelephone", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new UpdatetelephoneRequestBuilder and sets the default value for path parameters.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UpdatetelephoneRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/updatetelephone", rawUrl) {
        }
        /// <summary>
        /// Update the directory.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelAgencyResponse"/></returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.TravelAgencyResponse503Error">When receiving a 503 status code</exception>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is <c>null</c></exception>
        public async Task<global::FenvaTo.RestClient.Models.TravelAgencyResponse?> PutAsync(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephoneWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Fails fast on a null body before the request is built. ToPutRequestInformation
            // repeats the check because it is public and can be called on its own.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // Maps status codes, written as strings, to the error type deserialized and thrown for
            // them. 503 gets TravelAgencyResponse503Error, and the other listed codes get
            // ErrorResponseWrapper.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.TravelAgencyResponse503Error.CreateFromDiscriminatorValue },
            };
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context. The
            // result is nullable, so callers must handle a null response.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelAgencyResponse>(requestInfo, global::FenvaTo.RestClient.Models.TravelAgencyResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Update the directory.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is <c>null</c></exception>
        public RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephoneWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            // Caller configuration is applied first. TryAdd on the next line does not replace an
            // Accept header the caller already set.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The telephone wrapper is written as JSON through the adapter's serialization
            // factory, which needs a writer for application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatetelephone.UpdatetelephoneRequestBuilder"/></returns>
        public UpdatetelephoneRequestBuilder WithUrl(string rawUrl) {
            // The new builder ignores this builder's path parameters and uses rawUrl exactly as
            // given.
            return new UpdatetelephoneRequestBuilder(rawUrl, RequestAdapter);
        }
        #pragma warning disable CS1591
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class UpdatetelephoneRequestBuilderPutRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
        #pragma warning restore CS1591
    }
}
