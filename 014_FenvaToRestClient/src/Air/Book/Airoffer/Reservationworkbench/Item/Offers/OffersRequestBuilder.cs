using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildancillaryoffersfromcatalogofferings;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogproductofferings;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffer;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromofferlist;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffers;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromproducts;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromshoppingcartproducts;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromunpricedsegments;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Canceloffer;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create;
using FenvaTo.RestClient.Models;
using System;
using IO = System.IO;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\airoffer\reservationworkbench\{ReservationResource_Identifier}\offers
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OffersRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder {
        /// <summary>
        /// The buildancillaryoffersfromcatalogofferings property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildancillaryoffersfromcatalogofferings.BuildancillaryoffersfromcatalogofferingsRequestBuilder Buildancillaryoffersfromcatalogofferings { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildancillaryoffersfromcatalogofferings.BuildancillaryoffersfromcatalogofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromcatalogofferings property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder Buildfromcatalogofferings { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromcatalogproductofferings property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogproductofferings.BuildfromcatalogproductofferingsRequestBuilder Buildfromcatalogproductofferings { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogproductofferings.BuildfromcatalogproductofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromoffer property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffer.BuildfromofferRequestBuilder Buildfromoffer { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffer.BuildfromofferRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromofferlist property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromofferlist.BuildfromofferlistRequestBuilder Buildfromofferlist { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromofferlist.BuildfromofferlistRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromoffers property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffers.BuildfromoffersRequestBuilder Buildfromoffers { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffers.BuildfromoffersRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromproducts property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromproducts.BuildfromproductsRequestBuilder Buildfromproducts { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromproducts.BuildfromproductsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromshoppingcartproducts property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromshoppingcartproducts.BuildfromshoppingcartproductsRequestBuilder Buildfromshoppingcartproducts { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromshoppingcartproducts.BuildfromshoppingcartproductsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromunpricedsegments property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromunpricedsegments.BuildfromunpricedsegmentsRequestBuilder Buildfromunpricedsegments { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromunpricedsegments.BuildfromunpricedsegmentsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The canceloffer property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Canceloffer.CancelofferRequestBuilder Canceloffer { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Canceloffer.CancelofferRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The create property
        /// </summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create.CreateRequestBuilder Create { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Create.CreateRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.OffersRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers{?offerTypeENUM*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.OffersRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers{?offerTypeENUM*}", rawUrl) {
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
        [Obsolete("")]
        public async Task<global::FenvaTo.RestClient.Models.OfferListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.Offer body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.OffersRequestBuilder.OffersRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected before any request is built. The same check is repeated in
            // ToPostRequestInformation for direct callers of that method.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // Query parameters such as offerTypeENUM are taken from requestConfiguration while the
            // request is built here, before it is sent.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // The request adapter matches these status-code keys against the response. Codes 400
            // through 500 share ErrorResponseWrapper, and 503 maps to
            // OfferListResponseWrapper503Error. A status code not listed here will not produce one
            // of these typed errors.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.OfferListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // The response is deserialized into OfferListResponseWrapper. The result is nullable,
            // so callers must handle a null return, for example when the response has no body.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.OfferListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Service allows you to retrieve offers from a offer list
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        [Obsolete("")]
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.Offer body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.OffersRequestBuilder.OffersRequestBuilderPostQueryParameters>>? requestConfiguration = default) {
            // The body is checked again here because this method can be called on its own without
            // going through PostAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
            // The URL template ends in {?offerTypeENUM*}, so the query string only carries
            // offerTypeENUM when requestConfiguration sets it. If it is left unset, the query is
            // omitted.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration is applied before the Accept default, so a caller's own Accept header
            // is kept.
            requestInfo.Configure(requestConfiguration);
            // TryAdd does not replace an Accept header that configuration already set.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The Offer body is serialized as JSON through the adapter's serialization writer
            // factory, and the content type is set to match.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.OffersRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        [Obsolete("")]
        public OffersRequestBuilder WithUrl(string rawUrl) {
            // Any path or query parameters held by this builder, including the reservation
            // identifier, are ignored by the returned builder.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.OffersRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Service allows you to retrieve offers from a offer list
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class OffersRequestBuilderPostQueryParameters {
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
        public class OffersRequestBuilderPostRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.OffersRequestBuilder.OffersRequestBuilderPostQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
