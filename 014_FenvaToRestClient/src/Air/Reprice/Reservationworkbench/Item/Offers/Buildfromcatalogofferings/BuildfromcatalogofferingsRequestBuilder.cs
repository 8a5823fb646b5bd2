using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.Offers.Buildfromcatalogofferings
{
    /// <summary>
    /// Builds the newly priced offer resource using the reservation reference and an catalog offering from existing offer (trip).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromcatalogofferingsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="BuildfromcatalogofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogofferingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromcatalogofferings", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="BuildfromcatalogofferingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromcatalogofferingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice/reservationworkbench/{ReservationResource_Identifier}/offers/buildfromcatalogofferings", rawUrl)
        {
        }
        /// <summary>
        /// Builds the newly priced offer resource using the reservation reference and an catalog offering from existing offer (trip).
        /// </summary>
        /// <returns>A <see cref="global::System.Threading.Tasks.Task"/> of <see cref="global::FenvaTo.RestClient.Models.OfferListResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">Thrown when the HTTP status code response is not a success value as per <see href="https://developer.mozilla.org/en-US/docs/Web/HTTP/Status#successful_responses">successful</see></exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async global::System.Threading.Tasks.Task<global::FenvaTo.RestClient.Models.OfferListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async global::System.Threading.Tasks.Task<global::FenvaTo.RestClient.Models.OfferListResponseWrapper> PostAsync(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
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
            return await RequestAdapter.SendAsync(requestInfo, global::FenvaTo.RestClient.Models.OfferListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds the newly priced offer resource using the reservation reference and an catalog offering from existing offer (trip).
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.OfferQueryBuildFromCatalogOfferings body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default)
        {
#endif
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="BuildfromcatalogofferingsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public BuildfromcatalogofferingsRequestBuilder WithUrl(string rawUrl)
        {
            return new global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder(rawUrl, RequestAdapter);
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
