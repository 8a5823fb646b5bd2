#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addtelephone {
    /// <summary>
    /// Builds and executes requests for operation path '/Air/Ticket/Travelagency/Reservationworkbench/{ReservationResource_Identifier}/Travelagency/Addtelephone'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AddtelephoneRequestBuilder : Microsoft.Kiota.Abstractions.BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new AddtelephoneRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AddtelephoneRequestBuilder(Dictionary<string, object> pathParameters, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/addtelephone", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new AddtelephoneRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AddtelephoneRequestBuilder(string rawUrl, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base (requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/addtelephone", rawUrl) {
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
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<FenvaTo.RestClient.Models.TravelAgencyResponse?> PostAsync(FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephoneWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
#pragma warning restore CS0618
            // A null body is rejected here, before any request is built or sent, so no network
            // call is made for it. ToPostRequestInformation checks the same thing again for
            // callers who use it on its own.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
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
            // has no body.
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
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyTelephoneWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This check is repeated because this method is public and can be called without going
            // through PostAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Unlike the delete builders, this path has no {id} segment, so only
            // ReservationResource_Identifier has to be present.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller configuration goes first, so a caller's own Accept header survives the TryAdd
            // below.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized through the adapter's serializer for application/json, and
            // that content type replaces any Content-Type the caller set.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="AddtelephoneRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public AddtelephoneRequestBuilder WithUrl(string rawUrl) {
            // The new builder shares this builder's adapter but keeps none of its path parameters;
            // everything comes from rawUrl.
            return new FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addtelephone.AddtelephoneRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class AddtelephoneRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
