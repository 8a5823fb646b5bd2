using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode {
    /// <summary>
    /// Builds and executes requests for operation paths below /air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/updatecorporatecode
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UpdatecorporatecodeRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode.UpdatecorporatecodeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UpdatecorporatecodeRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/updatecorporatecode", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode.UpdatecorporatecodeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UpdatecorporatecodeRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/updatecorporatecode", rawUrl)
        {
        }
        /// <summary>
        /// update travel agency (ticketing and non-ticketing) for corporate code
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.TravelAgencyResponse"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400, 401, 402, 403, 404 or 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.TravelAgencyResponse503Error">When receiving a 503 status code</exception>
        public async global::System.Threading.Tasks.Task<global::FenvaTo.RestClient.Models.TravelAgencyResponse?> PutAsync(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyCorporateCodeWrapper body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Reject a null body before any request is built, so the caller gets
            // ArgumentNullException instead of an empty or malformed PUT reaching the service.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            // The request is built by the public ToPutRequestInformation, so a request inspected
            // through that method matches the one sent here.
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // Each listed status code is turned into a typed exception. A code missing from this
            // table, such as 409, surfaces as the library's generic API exception rather than
            // ErrorResponseWrapper.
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
            // ConfigureAwait(false) stops the continuation from capturing the caller's
            // synchronization context. The result is nullable because an empty response body
            // deserializes to null rather than to an empty TravelAgencyResponse.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelAgencyResponse>(requestInfo, global::FenvaTo.RestClient.Models.TravelAgencyResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// update travel agency (ticketing and non-ticketing) for corporate code
        /// </summary>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyCorporateCodeWrapper body, global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This check is repeated because ToPutRequestInformation is public and can be called
            // without going through PutAsync.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(global::Microsoft.Kiota.Abstractions.Method.PUT, UrlTemplate, PathParameters);
            // Caller configuration is applied before the defaults below, so caller headers and
            // options are already in place when those defaults are added.
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves an Accept header already set by the caller through
            // requestConfiguration unchanged; it only adds application/json when none is present.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The corporate-code wrapper is serialized as JSON through the adapter's serialization
            // factory, and the Content-Type is set to match.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // The returned object carries the URL template and the path parameters.
            // ReservationResource_Identifier and id are expanded into the URL only when the
            // request is sent.
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode.UpdatecorporatecodeRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode.UpdatecorporatecodeRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL replaces the template completely, so the reservation and agency
            // identifiers held by this builder are not applied to the new one.
            return new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode.UpdatecorporatecodeRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// update travel agency (ticketing and non-ticketing) for corporate code
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class UpdatecorporatecodeRequestBuilderPutRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
