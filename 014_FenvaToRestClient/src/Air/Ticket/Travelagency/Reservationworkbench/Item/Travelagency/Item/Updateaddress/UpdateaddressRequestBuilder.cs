using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress {
    /// <summary>
    /// Builds and executes requests for operation paths below /air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/updateaddress
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UpdateaddressRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress.UpdateaddressRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UpdateaddressRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/updateaddress", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress.UpdateaddressRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UpdateaddressRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/updateaddress", rawUrl)
        {
        }
        /// <summary>
        /// update travel agency (ticketing and non-ticketing) for address
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.TravelAgencyResponse"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400, 401, 402, 403, 404 or 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.TravelAgencyResponse503Error">When receiving a 503 status code</exception>
        public async global::System.Threading.Tasks.Task<global::FenvaTo.RestClient.Models.TravelAgencyResponse?> PutAsync(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyAddressWrapper body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Reject a null body before any request is built, so the caller gets
            // ArgumentNullException instead of a PUT with no address payload.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            // The request is built by the public ToPutRequestInformation, so inspecting that
            // method's output shows exactly what this call sends.
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // Status codes 400 to 500 share ErrorResponseWrapper, while 503 has its own
            // TravelAgencyResponse503Error type. Codes that are not listed fall through to the
            // library's generic API exception.
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>>
            {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.TravelAgencyResponse503Error.CreateFromDiscriminatorValue },
            };
            // The result is nullable because an empty response body comes back as null.
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelAgencyResponse>(requestInfo, global::FenvaTo.RestClient.Models.TravelAgencyResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// update travel agency (ticketing and non-ticketing) for address
        /// </summary>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyAddressWrapper body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This check is repeated here because the method is public and can be used on its own
            // to build the request without sending it.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(global::Microsoft.Kiota.Abstractions.Method.PUT, UrlTemplate, PathParameters);
            // Caller configuration runs first, so the default Accept header added next does not
            // overwrite a caller-supplied value.
            requestInfo.Configure(requestConfiguration);
            // TryAdd sets Accept to application/json only when the caller has not already set an
            // Accept header.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The address wrapper is written as JSON through the adapter's serializer, and the
            // content type is set to application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // Path parameters stay unexpanded in the returned object until the adapter sends the
            // request.
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress.UpdateaddressRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress.UpdateaddressRequestBuilder WithUrl(string rawUrl)
        {
            // Only the raw URL is kept; the current path parameters are dropped, so the URL must
            // already name the reservation and the agency.
            return new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress.UpdateaddressRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// update travel agency (ticketing and non-ticketing) for address
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class UpdateaddressRequestBuilderPutRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
