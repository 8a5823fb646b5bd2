using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildancillaryoffersfromcatalogofferings {
    /// <summary>
    /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Ancillary Catalog Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_Offering_for_Ancillary_V11.htm) page
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildancillaryoffersfromcatalogofferingsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildancillaryoffersfromcatalogofferings.BuildancillaryoffersfromcatalogofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildancillaryoffersfromcatalogofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildancillaryoffersfromcatalogofferings", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildancillaryoffersfromcatalogofferings.BuildancillaryoffersfromcatalogofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildancillaryoffersfromcatalogofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildancillaryoffersfromcatalogofferings", rawUrl)
        {
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Ancillary Catalog Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_Offering_for_Ancillary_V11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::FenvaTo.RestClient.Models.OfferListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.OfferQueryBuildAncillaryOffersFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A missing ancillary catalog offerings query throws an argument error immediately,
            // before any network work.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Building through ToPostRequestInformation makes this path send exactly what that
            // method returns to callers who inspect it.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Status codes are matched as exact strings; only the listed ones are deserialized
            // into typed errors.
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
            // Ancillary offers come back in the same list wrapper and the same 503 error type as
            // the other list endpoints, so shared handling code can treat them alike.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.OfferListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Ancillary Catalog Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_Offering_for_Ancillary_V11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.OfferQueryBuildAncillaryOffersFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Null is rejected here too, as this method can be called directly to prepare a
            // request without sending it.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // The caller's configuration goes in before the default Accept header, so TryAdd keeps
            // any Accept value the caller chose.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter, which must have a JSON
            // serialization writer registered.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public BuildancillaryoffersfromcatalogofferingsRequestBuilder WithUrl(string rawUrl)
        {
            // The new builder carries no path parameters, so the raw URL must already name the
            // reservation workbench and endpoint.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildancillaryoffersfromcatalogofferings.BuildancillaryoffersfromcatalogofferingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Ancillary Catalog Offerings](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offer_based_on_Catalog_Offering_for_Ancillary_V11.htm) page
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        public class BuildancillaryoffersfromcatalogofferingsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
