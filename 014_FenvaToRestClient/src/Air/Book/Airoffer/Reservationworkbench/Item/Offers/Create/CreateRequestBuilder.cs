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
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\airoffer\reservationworkbench\{ReservationResource_Identifier}\offers\create
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CreateRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create.CreateRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CreateRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/create{?offerTypeENUM*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create.CreateRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CreateRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/create{?offerTypeENUM*}", rawUrl) {
        }
        /// <summary>
        /// Service allows you to retrieve offers from a offer list
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferListResponseWrapper"/></returns>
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
        public async Task<global::FenvaTo.RestClient.Models.OfferListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.Offer body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create.CreateRequestBuilder.CreateRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected before any request is built. ToPostRequestInformation
            // repeats this check for direct callers.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // The create URL template also accepts an optional offerTypeENUM query parameter,
            // which is filled in from requestConfiguration during this call.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Codes 400 through 500 all map to ErrorResponseWrapper, and 503 maps to
            // OfferListResponseWrapper503Error, the same mapping as the offers endpoint. The
            // adapter matches these keys against the response status, so a code not listed here
            // will not produce one of these typed errors.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.OfferListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // The result type is the same OfferListResponseWrapper that the offers endpoint
            // returns. It can be null, so callers must check it before use.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.OfferListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Service allows you to retrieve offers from a offer list
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.Offer body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create.CreateRequestBuilder.CreateRequestBuilderPostQueryParameters>>? requestConfiguration = default) {
            // The body is checked again so that callers using only this method get the same
            // ArgumentNullException.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // This request goes to the offers/create template, and the reservation identifier is
            // taken from PathParameters. If the identifier is missing, the path will not be filled
            // in correctly.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // requestConfiguration runs before the default header is added, so headers the caller
            // sets take precedence.
            requestInfo.Configure(requestConfiguration);
            // An existing Accept header is left as it is.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The Offer body is serialized as JSON with the adapter's serializer, which also sets
            // the Content-Type to application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create.CreateRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public CreateRequestBuilder WithUrl(string rawUrl) {
            // The new builder targets rawUrl exactly as given, without this builder's path
            // parameters or its offerTypeENUM setting.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create.CreateRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Service allows you to retrieve offers from a offer list
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CreateRequestBuilderPostQueryParameters {
            /// <summary>
            /// Use to filter results by the availability of either bookable offers or alternate offers
            /// </summary>
            [Obsolete("This property is deprecated, use OfferTypeENUMAsOfferTypeENUM instead")]
            [global::Microsoft.Kiota.Abstractions.QueryParameterAttribute("offerTypeENUM")]
            public string? OfferTypeENUM { get; set; }
            /// <summary>
            /// Use to filter results by the availability of either bookable offers or alternate offers
            /// </summary>
            [global::Microsoft.Kiota.Abstractions.QueryParameterAttribute("offerTypeENUM")]
            public global::FenvaTo.RestClient.Models.OfferTypeENUM? OfferTypeENUMAsOfferTypeENUM { get; set; }
        }
        /// <summary>
        /// Service allows you to retrieve offers from a offer list
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class CreateRequestBuilderPostRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create.CreateRequestBuilder.CreateRequestBuilderPostQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
