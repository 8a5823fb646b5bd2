using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromofferlist {
    /// <summary>
    /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Offer List](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offers_using_an_Exsiting_List_of_Offers_V11.htm) page
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromofferlistRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromofferlist.BuildfromofferlistRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromofferlistRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromofferlist", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromofferlist.BuildfromofferlistRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromofferlistRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromofferlist", rawUrl)
        {
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Offer List](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offers_using_an_Exsiting_List_of_Offers_V11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::FenvaTo.RestClient.Models.OfferListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.OfferQueryBuildfromOfferList body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The body is checked here as well as in ToPostRequestInformation so a null fails
            // before any error map or request object is built.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Building the request through the public ToPostRequestInformation keeps the URL,
            // headers and serialized body identical whether a caller sends now or inspects the
            // request first.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Keys are HTTP status codes as strings; a status not listed here is handled by the
            // adapter's default error path rather than parsed into one of these models.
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
            // A 503 deserializes into its own list-specific error type while every other listed
            // code shares ErrorResponseWrapper, so callers catching errors must expect both types.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.OfferListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Offer List](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offers_using_an_Exsiting_List_of_Offers_V11.htm) page
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.OfferQueryBuildfromOfferList body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Rejecting a null body here keeps SetContentFromParsable from being asked to
            // serialize nothing into a POST that the service expects to carry an offer list query.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller configuration is applied before the Accept header, and TryAdd does not
            // overwrite, so a caller-supplied Accept value wins over the default JSON one.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is written as JSON through the adapter's serialization writer, so the
            // adapter must have a JSON serializer registered or this step fails.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public BuildfromofferlistRequestBuilder WithUrl(string rawUrl)
        {
            // The new builder keeps only the raw URL and the adapter; path parameters such as the
            // reservation identifier are not carried over and must already be in the URL.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildfromofferlist.BuildfromofferlistRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Builds a list of Offer resources based on Catalog and Search responses. For more information refer to the [Build Offers from Offer List](https://support.travelport.com/webhelp/uapi/Content/Air/Air_Services/Air_Booking%20Services/Air%20Offers/Air_Offer_Create_Flow/Serv_Create_Offers_using_an_Exsiting_List_of_Offers_V11.htm) page
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        public class BuildfromofferlistRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
