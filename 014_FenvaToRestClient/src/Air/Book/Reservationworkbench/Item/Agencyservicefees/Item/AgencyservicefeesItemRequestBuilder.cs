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
namespace FenvaTo.RestClient.Air.Book.Reservationworkbench.Item.Agencyservicefees.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\reservationworkbench\{ReservationResource_Identifier}\agencyservicefees\{id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class AgencyservicefeesItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new AgencyservicefeesItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AgencyservicefeesItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservationworkbench/{ReservationResource_Identifier}/agencyservicefees/{id}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new AgencyservicefeesItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AgencyservicefeesItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservationworkbench/{ReservationResource_Identifier}/agencyservicefees/{id}", rawUrl) {
        }
        /// <summary>
        /// Delete an agency service fee from the booking. The ID that pairs with the service fee is returned in the Reservation response in the response in the APIFeeInformation element containing the service fee.Delete service fee with id =  [the id of the fee usage returned from POST and summarized in a ReservationResponse]
        /// </summary>
        /// <returns>A <see cref="Stream"/></returns>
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
        public async Task<Stream?> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The fee and reservation identifiers come only from the path parameters captured when
            // this builder was made; there is no body.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // The 503 error uses its own model, while the other listed codes share
            // ErrorResponseWrapper.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", Models.Agencyservicefees503Error.CreateFromDiscriminatorValue},
            };
            // The response is returned as a raw stream with no model parsing; it can be null when
            // the server sends no content. The caller owns any stream returned and should dispose
            // it.
            return await this.RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Delete an agency service fee from the booking. The ID that pairs with the service fee is returned in the Reservation response in the response in the APIFeeInformation element containing the service fee.Delete service fee with id =  [the id of the fee usage returned from POST and summarized in a ReservationResponse]
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("")]
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // DELETE carries no body; the service matches the fee only by the {id} segment in the
            // URL.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // Accept is still JSON because error bodies are parsed as JSON models, even though a
            // success response is read as a raw stream.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="AgencyservicefeesItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        [Obsolete("")]
        public AgencyservicefeesItemRequestBuilder WithUrl(string rawUrl) {
            // Path parameters are dropped; the raw URL must already contain both the reservation
            // and fee identifiers.
            return new AgencyservicefeesItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This class is deprecated. Please use the generic <see cref="global::Microsoft.Kiota.Abstractions.RequestConfiguration"/> class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class AgencyservicefeesItemRequestBuilderDeleteRequestConfiguration : RequestConfiguration<DefaultQueryParameters>{
        }
    }
}
#pragma warning restore CS0618
