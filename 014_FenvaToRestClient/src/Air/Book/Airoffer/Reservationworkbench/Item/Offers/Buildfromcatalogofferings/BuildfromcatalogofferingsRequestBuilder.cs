using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings {
    /// <summary>
    /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Catalog Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_OfferingsV11.htm) page
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromcatalogofferingsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromcatalogofferings", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromcatalogofferings", rawUrl)
        {
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Catalog Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_OfferingsV11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::FenvaTo.RestClient.Models.OfferListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null catalog offerings query is rejected up front, before an error map or request
            // object is created.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Delegating to ToPostRequestInformation keeps one place that decides URL, headers and
            // content for this endpoint.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // The map is rebuilt on each call; codes absent from it, such as 409 or 502, are not
            // parsed into these models.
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
            // OfferListResponseWrapper is returned for success and
            // OfferListResponseWrapper503Error for 503, so the two list types must stay in step
            // when models change.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.OfferListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Catalog Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_OfferingsV11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Public entry point in its own right, so it validates the body itself rather than
            // relying on PostAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration is applied first, so caller headers are present before the default
            // Accept header is tried.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // JSON is both the Accept type and the content type, so the adapter needs a JSON
            // writer and reader registered.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public BuildfromcatalogofferingsRequestBuilder WithUrl(string rawUrl)
        {
            // Only the adapter moves to the new builder; the reservation identifier must be
            // embedded in the raw URL, as path parameters are ignored.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Catalog Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_OfferingsV11.htm) page
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        public class BuildfromcatalogofferingsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
