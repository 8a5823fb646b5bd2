#nullable enable
#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings
{
    /// <summary>
    /// Builds the request URL for the {reservationResource_Identifier}/offers/buildfromcatalogofferings endpoints.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromcatalogofferingsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromcatalogofferings", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromcatalogofferings", rawUrl)
        {
        }
        /// <summary>
        /// ExchangeOffer
        /// </summary>
        /// <param name="body"> The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper"/></returns>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null body throws ArgumentNullException here, before any request is built or sent.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // Shares request building with ToPostRequestInformation, so sending and building a
            // request by hand give identical requests.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Error mapping matches the plain offers call: ErrorResponseWrapper for 400 to 404 and
            // 500, and a separate 503 type. Callers can catch both endpoints' failures the same
            // way.
            return 
                await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper.CreateFromDiscriminatorValue, new Dictionary<string, ParsableFactory<IParsable>>{
                    {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"503", global::FenvaTo.RestClient.Models.ExchangeOfferListResponseWrapper503Error.CreateFromDiscriminatorValue},
                }, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// ExchangeOffer
        /// </summary>
        /// <param name="body"> The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Repeated null check because this method can be called on its own to prepare a
            // request.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // The configuration uses DefaultQueryParameters and the template has no query part, so
            // this call never sends an offer type filter.
            requestInfo.Configure(requestConfiguration);
            // A caller-supplied Accept header is kept, because TryAdd does not replace an existing
            // entry.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder WithUrl(string rawUrl)
        {
            // Path parameters, including the reservation identifier, are dropped; the raw URL must
            // already contain the full path.
            return new global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class BuildfromcatalogofferingsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
