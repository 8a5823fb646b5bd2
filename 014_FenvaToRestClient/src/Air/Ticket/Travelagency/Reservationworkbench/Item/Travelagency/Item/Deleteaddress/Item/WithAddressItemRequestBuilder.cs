#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteaddress.Item {
    /// <summary>
    /// Builds and executes requests for operation path '/Air/Ticket/Travelagency/Reservationworkbench/{ReservationResource_Identifier}/Travelagency/{id}/Deleteaddress/{addressid}'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithAddressItemRequestBuilder : Microsoft.Kiota.Abstractions.BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new WithAddressItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithAddressItemRequestBuilder(Dictionary<string, object> pathParameters, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteaddress/{addressid}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new WithAddressItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithAddressItemRequestBuilder(string rawUrl, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base (requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteaddress/{addressid}", rawUrl) {
        }
        /// <summary>
        /// <![CDATA[Command that stores the positive response of a travel agency, along with its ID -- in REDIS.
        /// <br/>
        /// <br/>This command is an soap2 proxy.
        /// <br/>Returns a TravelAgencyResponse result.<br/>
        /// <br/>
        /// <br/>XML parameters and NET request/response schemas accessible at the bottom of this page
        /// <br/>]]>
        /// </summary>
        /// <returns>A <see cref="TravelAgencyResponse"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<FenvaTo.RestClient.Models.TravelAgencyResponse?> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning restore CS0618
            // The request is built by the same method callers can use on their own, so a request
            // sent here and one built through ToDeleteRequestInformation carry identical URL,
            // headers and configuration. The address identifier is already fixed in PathParameters
            // by the parent indexer.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // Status codes are matched as strings, and any code not listed here falls back to the
            // adapter's default handling rather than one of these typed errors. 503 uses its own
            // error type, while every other listed code shares ErrorResponseWrapper.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.TravelAgencyResponse503Error.CreateFromDiscriminatorValue},
            };
            // The result is nullable because the adapter may return no object when the response
            // has no body. ConfigureAwait(false) keeps the continuation off any captured
            // synchronization context.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelAgencyResponse>(requestInfo, global::FenvaTo.RestClient.Models.TravelAgencyResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// <![CDATA[Command that stores the positive response of a travel agency, along with its ID -- in REDIS.
        /// <br/>
        /// <br/>This command is an soap2 proxy.
        /// <br/>Returns a TravelAgencyResponse result.<br/>
        /// <br/>
        /// <br/>XML parameters and NET request/response schemas accessible at the bottom of this page
        /// <br/>]]>
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // The template needs ReservationResource_Identifier, id and addressid. The indexer
            // supplies only addressid, so the other two must already come from the parent
            // builders.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            // Caller configuration is applied before the Accept header is added, so a caller who
            // sets Accept keeps that value, because TryAdd does not overwrite an existing entry.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="WithAddressItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithAddressItemRequestBuilder WithUrl(string rawUrl) {
            // The new builder shares this builder's adapter but keeps none of its path parameters,
            // including addressid; everything comes from rawUrl.
            return new FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteaddress.Item.WithAddressItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WithAddressItemRequestBuilderDeleteRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
