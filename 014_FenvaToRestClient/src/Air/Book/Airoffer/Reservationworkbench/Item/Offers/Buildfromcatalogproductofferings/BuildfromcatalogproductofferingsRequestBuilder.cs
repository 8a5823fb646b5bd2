using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogproductofferings {
    /// <summary>
    /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Catalog Product Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_Product_OfferingsV11.htm) page
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromcatalogproductofferingsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogproductofferings.BuildfromcatalogproductofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogproductofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromcatalogproductofferings", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogproductofferings.BuildfromcatalogproductofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogproductofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromcatalogproductofferings", rawUrl)
        {
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Catalog Product Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_Product_OfferingsV11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::FenvaTo.RestClient.Models.OfferListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogProductOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Checked before the request is built so that a missing catalog product offerings
            // query fails with an argument error instead of a serialization error.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Sharing ToPostRequestInformation keeps the sent request and the one callers can
            // inspect in step with each other.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Codes 400 through 404 and 500 share one error model; only 503 has an
            // endpoint-specific model, so handling code should branch on both types.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.OfferListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // The result is nullable; the adapter may return null, for example on an empty
            // response body, so callers must check before reading offers.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.OfferListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Catalog Product Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_Product_OfferingsV11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogProductOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // The null check is repeated here because this method is public and may be called
            // without going through PostAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // The caller's configuration is applied before the default header, and the later
            // TryAdd cannot replace an Accept value it set.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON by the adapter, which must therefore have a JSON
            // serialization writer registered.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public BuildfromcatalogproductofferingsRequestBuilder WithUrl(string rawUrl)
        {
            // Path parameters of this builder are dropped; the raw URL must already contain the
            // reservation identifier and base URL.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogproductofferings.BuildfromcatalogproductofferingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Catalog Product Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_Product_OfferingsV11.htm) page
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        public class BuildfromcatalogproductofferingsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
