using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Farerule.Farerules.Fromreservationworkbench {
    /// <summary>
    /// Builds and executes requests for operation air/farerule/farerules/fromreservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FromreservationworkbenchRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Farerule.Farerules.Fromreservationworkbench.FromreservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FromreservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule/farerules/fromreservationworkbench?fareRuleType={fareRuleType}&offerIDs={offerIDs}&reservationIdentifier={reservationIdentifier}{&fareRuleCategories*,flightIDs*,productIDs*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Farerule.Farerules.Fromreservationworkbench.FromreservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FromreservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule/farerules/fromreservationworkbench?fareRuleType={fareRuleType}&offerIDs={offerIDs}&reservationIdentifier={reservationIdentifier}{&fareRuleCategories*,flightIDs*,productIDs*}", rawUrl)
        {
        }
        /// <summary>
        /// Retrieves fare rules for the specified itinerary assembled in the reservation workbench, optionally including multiple offers. <br/>
        /// Retrieves fare rules for the itinerary specified in the request.  Any offers listed in the request will be added as alternate offers that are compared against the target in the response.<br/>
        /// The **excludeComparison** header can be used to only retrieve rules for the supplied itinerary and exclude the other offers from the response. If set to `true` only the target offer will be returned.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FareRuleListResponseWrapper"/></returns>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.FareRuleListResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper> GetAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromreservationworkbench.FromreservationworkbenchRequestBuilder.FromreservationworkbenchRequestBuilderGetQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #pragma warning disable CS0612, CS0618
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.FareRuleListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
            #pragma warning restore CS0612, CS0618
        }
        /// <summary>
        /// Retrieves fare rules for the specified itinerary assembled in the reservation workbench, optionally including multiple offers. <br/>
        /// Retrieves fare rules for the itinerary specified in the request.  Any offers listed in the request will be added as alternate offers that are compared against the target in the response.<br/>
        /// The **excludeComparison** header can be used to only retrieve rules for the supplied itinerary and exclude the other offers from the response. If set to `true` only the target offer will be returned.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromreservationworkbench.FromreservationworkbenchRequestBuilder.FromreservationworkbenchRequestBuilderGetQueryParameters>> requestConfiguration = default)
        {
            #pragma warning disable CS0612, CS0618
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
            #pragma warning restore CS0612, CS0618
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Farerule.Farerules.Fromreservationworkbench.FromreservationworkbenchRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public FromreservationworkbenchRequestBuilder WithUrl(string rawUrl)
        {
            return new global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromreservationworkbench.FromreservationworkbenchRequestBuilder(rawUrl, RequestAdapter);
        }
        #pragma warning disable CS1591
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class FromreservationworkbenchRequestBuilderGetQueryParameters 
        {
            [QueryParameter("fareRuleCategories")]
            public string[] FareRuleCategories { get; set; }
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
            /// <summary>
            /// Expected values are FareRule_2_0 and FareRule_1_0
            /// </summary>
            [QueryParameter("fareRuleType")]
            public string? FareRuleType { get; set; }
#nullable restore
#else
            /// <summary>
            /// Expected values are FareRule_2_0 and FareRule_1_0
            /// </summary>
            [QueryParameter("fareRuleType")]
            public string FareRuleType { get; set; }
#endif
            [QueryParameter("flightIDs")]
            public string[] FlightIDs { get; set; }
            /// <summary>
            /// Unique identifiers for the offers to include in the comparison. These offers are not subject to fare rule categories. The first offer in this list represents the &apos;target&apos; offer.
            /// </summary>
            [QueryParameter("offerIDs")]
            public string[] OfferIDs { get; set; }
            [QueryParameter("productIDs")]
            public string[] ProductIDs { get; set; }
            /// <summary>
            /// The unique identifier identifying the mini rules server response to retrieve fare rules from.
            /// </summary>
            [QueryParameter("reservationIdentifier")]
            public string ReservationIdentifier { get; set; }
        }
        #pragma warning restore CS1591
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class FromreservationworkbenchRequestBuilderGetRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromreservationworkbench.FromreservationworkbenchRequestBuilder.FromreservationworkbenchRequestBuilderGetQueryParameters>
        {
        }
    }
}
