#pragma warning disable CS0618
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Reservationworkbench.Item.Agencyservicefees {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\reservationworkbench\{ReservationResource_Identifier}\agencyservicefees
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class AgencyservicefeesRequestBuilder : BaseRequestBuilder {
        /// <summary>Gets an item from the TravelPort.RestClient.air.book.reservationworkbench.item.agencyservicefees.item collection</summary>
        /// <param name="position">Unique resource identifier to use to get the specific capture matching it</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Reservationworkbench.Item.Agencyservicefees.Item.AgencyservicefeesItemRequestBuilder"/></returns>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Reservationworkbench.Item.Agencyservicefees.Item.AgencyservicefeesItemRequestBuilder this[string position] { get {
            // A fresh copy keeps the parent's ReservationResource_Identifier and adds the fee id
            // without touching this builder's own parameters.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // The key "id" fills the {id} segment of the child template; Add throws on a duplicate
            // key.
            urlTplParams.Add("id", position);
            return new global::FenvaTo.RestClient.Air.Book.Reservationworkbench.Item.Agencyservicefees.Item.AgencyservicefeesItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new AgencyservicefeesRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AgencyservicefeesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservationworkbench/{ReservationResource_Identifier}/agencyservicefees", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new AgencyservicefeesRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AgencyservicefeesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservationworkbench/{ReservationResource_Identifier}/agencyservicefees", rawUrl) {
        }
        /// <summary>
        /// Apply an agency service fee to the booking.
        /// </summary>
        /// <returns>A <see cref="AgencyServiceFeeResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 402 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 500 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 503 status code</exception>
        [Obsolete("")]
        public async Task<AgencyServiceFeeResponseWrapper?> PostAsync(AgencyServiceFeeRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected before any request is built or sent, so no network call
            // happens for it.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // The body is serialized into the request here, before sending, so changes made to the
            // body after this call do not reach the request.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // 503 maps to its own error model, while the other listed codes share
            // ErrorResponseWrapper; all of them surface as ApiException.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", Models.AgencyServiceFeeResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // Returns null when the success response has no body.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.AgencyServiceFeeResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.AgencyServiceFeeResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Apply an agency service fee to the booking.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("")]
        public RequestInformation ToPostRequestInformation(AgencyServiceFeeRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This repeats the null check because callers can build request information without
            // going through PostAsync.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller configuration is applied first, so the TryAdd below keeps any Accept header
            // the caller set.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The adapter's serialization factory writes the body as JSON, and this also sets the
            // Content-Type header to application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="AgencyservicefeesRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        [Obsolete("")]
        public AgencyservicefeesRequestBuilder WithUrl(string rawUrl) {
            // Ignores the reservation identifier and any path values, so the raw URL must already
            // name the full fee resource.
            return new AgencyservicefeesRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This class is deprecated. Please use the generic <see cref="global::Microsoft.Kiota.Abstractions.RequestConfiguration"/> class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class AgencyservicefeesRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>{
        }
    }
}
#pragma warning restore CS0618
