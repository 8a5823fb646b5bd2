#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Emds.Getbylocator {
    /// <summary>
    /// Builds and executes requests for operation paths below \air\emds\getbylocator{?creationDate*,locatorType*,otaType*,source*,sourceContext*}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class GetbylocatorRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public GetbylocatorRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/emds/getbylocator?Locator={Locator}{&creationDate*,locatorType*,otaType*,source*,sourceContext*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public GetbylocatorRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/emds/getbylocator?Locator={Locator}{&creationDate*,locatorType*,otaType*,source*,sourceContext*}", rawUrl) {
        }
        /// <summary>
        /// **Get Air service fees by locator. The EMD models are still in beta.**  which shows detailed EMD information of EMD ticket.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.EMDListResponseWrapper503Error">When receiving a 503 status code</exception>
        /// <exception cref="global::System.Threading.Tasks.TaskCanceledException">When the request is cancelled via cancellationToken</exception>
        public async Task<global::FenvaTo.RestClient.Models.EMDListResponseWrapper> GetAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder.GetbylocatorRequestBuilderGetQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The configuration callback runs before the error map is built, so any headers or
            // query values it sets are already fixed in the request information when it is sent.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // Keys are exact status codes, so any other failing status such as 429 or 502 is not
            // mapped here and falls through to whatever the adapter does for unmapped codes.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.EMDListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // Only 503 uses a response-specific error type; every other mapped code shares the
            // common error wrapper, so callers must catch both to cover all mapped failures.
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.EMDListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.EMDListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Encapsulates metadata for a GET request.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder.GetbylocatorRequestBuilderGetQueryParameters>> requestConfiguration = default) {
            // The template puts Locator in the fixed query part, so it is always emitted, while
            // the starred optional parameters are left out when null.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps any Accept header already set by the configuration callback instead of
            // overwriting it.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder WithUrl(string rawUrl) {
            // The raw URL replaces the template, so query parameters set later through
            // configuration are not applied to it.
            return new global::FenvaTo.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Property names here must match the template placeholders, by QueryParameter name or by
        /// property name, or the value is dropped from the URL.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class GetbylocatorRequestBuilderGetQueryParameters {
            /// <summary>
            /// Date carries no time part, so only the calendar day is sent.
            /// </summary>
            [QueryParameter("creationDate")]
            public global::Microsoft.Kiota.Abstractions.Date? CreationDate { get; set; }
            /// <summary>
            /// Without a QueryParameter attribute this binds by its own name to the Locator
            /// placeholder; renaming it would leave the placeholder empty.
            /// </summary>
            public string Locator { get; set; }
            [Obsolete("")]
            [QueryParameter("locatorType")]
            public string LocatorType { get; set; }
            [Obsolete("")]
            [QueryParameter("otaType")]
            public string OtaType { get; set; }
            [Obsolete("")]
            [QueryParameter("source")]
            public string Source { get; set; }
            [Obsolete("")]
            [QueryParameter("sourceContext")]
            public string SourceContext { get; set; }
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class GetbylocatorRequestBuilderGetRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder.GetbylocatorRequestBuilderGetQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
