using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
using System;
using IO = System.IO;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Unpricedsegments {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\airoffer\reservationworkbench\{ReservationResource_Identifier}\unpricedsegments
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UnpricedsegmentsRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Unpricedsegments.UnpricedsegmentsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UnpricedsegmentsRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/unpricedsegments", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Unpricedsegments.UnpricedsegmentsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UnpricedsegmentsRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/unpricedsegments", rawUrl) {
        }
        /// <summary>
        /// This service groups unpriced segments as offers containing one or more unpriced
        /// segments in an offer.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UnpricedSegmentsResponseWrapper"/></returns>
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
        public async Task<global::FenvaTo.RestClient.Models.UnpricedSegmentsResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.UnpricedSegments body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected before any request is built. ToPostRequestInformation makes
            // the same check, so a direct caller of that method gets the same exception.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // Building the request first means header, query and option changes from
            // requestConfiguration are applied before the adapter sends anything.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Keys are status-code strings that the request adapter matches against the response.
            // Every listed error code except 503 deserializes to ErrorResponseWrapper, while 503
            // uses its own endpoint-specific error type. A code missing from this map will not be
            // turned into one of these typed errors.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.UnpricedSegmentsResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // The result is nullable because the adapter can return null, for example when the
            // response has no body. ConfigureAwait(false) avoids resuming on the caller's
            // synchronization context.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.UnpricedSegmentsResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.UnpricedSegmentsResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This service groups unpriced segments as offers containing one or more unpriced
        /// segments in an offer.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.UnpricedSegments body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // A null body would otherwise fail later inside SetContentFromParsable with a less
            // direct error, so it is rejected here.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // UrlTemplate and PathParameters come from the constructor, so the reservation
            // identifier must already be present in PathParameters. When the builder was created
            // from a raw URL, that URL is used instead.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration runs before the defaults below, so a caller-supplied Accept header is
            // kept, because TryAdd does not overwrite an existing value.
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves any Accept value set by requestConfiguration in place.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON with the adapter's serialization writer factory. This
            // also sets the Content-Type to application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Unpricedsegments.UnpricedsegmentsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public UnpricedsegmentsRequestBuilder WithUrl(string rawUrl) {
            // The returned builder uses rawUrl as given and drops this builder's path parameters,
            // including the reservation identifier.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Unpricedsegments.UnpricedsegmentsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This service groups unpriced segments as offers containing one or more unpriced
        /// segments in an offer.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class UnpricedsegmentsRequestBuilderPostRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
