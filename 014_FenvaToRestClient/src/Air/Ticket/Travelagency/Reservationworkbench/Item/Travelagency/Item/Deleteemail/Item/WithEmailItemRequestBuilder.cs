using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item {
    /// <summary>
    /// Builds and executes requests for operation paths below /air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteemail/{emailid}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithEmailItemRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item.WithEmailItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithEmailItemRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteemail/{emailid}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item.WithEmailItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithEmailItemRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteemail/{emailid}", rawUrl)
        {
        }
        /// <summary>
        /// Delete a travel agency (ticketing and non-ticketing) email from collection of emails.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.TravelAgencyResponse"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400, 401, 402, 403, 404 or 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.TravelAgencyResponse503Error">When receiving a 503 status code</exception>
        public async global::System.Threading.Tasks.Task<global::FenvaTo.RestClient.Models.TravelAgencyResponse?> DeleteAsync(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // No body is sent; the e-mail entry to remove is chosen only by the emailid segment in
            // the URL.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // 400, 401, 402, 403, 404 and 500 map to ErrorResponseWrapper, and 503 maps to
            // TravelAgencyResponse503Error. Any other error status becomes the library's generic
            // API exception.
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
            // The updated agency record is returned and may be null when the body is empty.
            // Positions of the remaining e-mail entries can change after a delete, so they should
            // be reread before deleting again.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelAgencyResponse>(requestInfo, global::FenvaTo.RestClient.Models.TravelAgencyResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Delete a travel agency (ticketing and non-ticketing) email from collection of emails.
        /// </summary>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToDeleteRequestInformation(global::System.Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            // ReservationResource_Identifier, id and emailid are filled in from PathParameters
            // only when the request is sent.
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(global::Microsoft.Kiota.Abstractions.Method.DELETE, UrlTemplate, PathParameters);
            // Caller options and headers are applied first, so the default added below cannot
            // replace them.
            requestInfo.Configure(requestConfiguration);
            // Accept is set to application/json only if the caller has not already set it, and no
            // content is attached to the delete.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The request is returned unsent, so it can be inspected or adjusted before it reaches
            // an adapter.
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item.WithEmailItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item.WithEmailItemRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL must already include the e-mail position, because this builder's path
            // parameters, emailid among them, are not carried over.
            return new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item.WithEmailItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Delete a travel agency (ticketing and non-ticketing) email from collection of emails.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WithEmailItemRequestBuilderDeleteRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
