using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffer {
    /// <summary>
    /// Builds an Offer based on an existing Catalog Offer Resource. This POST does not create a persistent Offer Resource in any way but will create a Catalog Offering and persistent Catalog Offering Resource to be added to the Offer persisted in the Air Booking Workbench. For more information refer to the [Build Offer from Offer](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_OfferV11.htm) page
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromofferRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffer.BuildfromofferRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromofferRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromoffer", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffer.BuildfromofferRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromofferRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromoffer", rawUrl)
        {
        }
        /// <summary>
        /// Builds an Offer based on an existing Catalog Offer Resource. This POST does not create a persistent Offer Resource in any way but will create a Catalog Offering and persistent Catalog Offering Resource to be added to the Offer persisted in the Air Booking Workbench. For more information refer to the [Build Offer from Offer](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_OfferV11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        [Obsolete("")]
        public async Task<global::FenvaTo.RestClient.Models.OfferResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.OfferQueryBuildFromOffer body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // This endpoint returns a single offer rather than a list, so the null check guards
            // the only input that shapes the whole response.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Going through ToPostRequestInformation means the obsolete marker applies to both
            // paths, and any change to headers or body there also changes what this method sends.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Status codes map to error models by exact string match; adding a code here is the
            // only way to get a typed error for it instead of the adapter's generic failure.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.OfferResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // The 503 case uses the single-offer error type, unlike the list endpoints, which use
            // the list error type for the same status.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.OfferResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.OfferResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds an Offer based on an existing Catalog Offer Resource. This POST does not create a persistent Offer Resource in any way but will create a Catalog Offering and persistent Catalog Offering Resource to be added to the Offer persisted in the Air Booking Workbench. For more information refer to the [Build Offer from Offer](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_OfferV11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        [Obsolete("")]
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.OfferQueryBuildFromOffer body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // A null body throws before any request state is built, so no partial request escapes
            // to callers that only want the request information.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration runs first, so headers or options set by the caller are in place
            // before the default Accept header is tried.
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves an Accept header supplied through configuration untouched, so this
            // only sets JSON when the caller gave none.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        [Obsolete("")]
        public BuildfromofferRequestBuilder WithUrl(string rawUrl)
        {
            // The returned builder is also marked obsolete, so switching to a raw URL does not
            // move callers off the deprecated endpoint.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromoffer.BuildfromofferRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Builds an Offer based on an existing Catalog Offer Resource. This POST does not create a persistent Offer Resource in any way but will create a Catalog Offering and persistent Catalog Offering Resource to be added to the Offer persisted in the Air Booking Workbench. For more information refer to the [Build Offer from Offer](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_OfferV11.htm) page
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        public class BuildfromofferRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
