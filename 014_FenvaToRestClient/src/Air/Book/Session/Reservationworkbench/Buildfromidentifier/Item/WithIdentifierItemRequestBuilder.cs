#pragma warning disable CS0618
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\session\reservationworkbench\buildfromidentifier\{Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class WithIdentifierItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new WithIdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/session/reservationworkbench/buildfromidentifier/{Identifier}{?detailViewInd*,documentType*,identifierType*,viewBaggageDetailInd*,viewBrandCompleteInfoInd*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new WithIdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/session/reservationworkbench/buildfromidentifier/{Identifier}{?detailViewInd*,documentType*,identifierType*,viewBaggageDetailInd*,viewBrandCompleteInfoInd*}", rawUrl) {
        }
        /// <summary>
        /// This operation retrieves an Air Reservation in a Reservation Workbench(RWB) instance. Supies a one-time barrer token has the one (1) hour time to live. For details on persistance, see the details on this operation under TRavelport Universal API documentation.
        /// </summary>
        /// <returns>A <see cref="ReservationResponseWrapper"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 400 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 402 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 500 status code</exception>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 503 status code</exception>
        public async Task<ReservationResponseWrapper?> PostAsync(Action<RequestConfiguration<WithIdentifierItemRequestBuilder.WithIdentifierItemRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The URL template lists only the five indicator query names, so configured query
            // values outside that set are not expanded into the request URL. Building the request
            // first means every header and query option is fixed before the error table and send
            // step run.
            var requestInfo = ToPostRequestInformation(requestConfiguration);
            // Each key is an HTTP status code as text; a response with one of these codes is
            // deserialized into the mapped model and raised as an ApiException. 503 uses its own
            // model here, while the other listed codes share ErrorResponseWrapper. Codes not in
            // this table are left to the adapter's own handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // Returns null when the adapter yields no body for a success response.
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, so sync-over-async callers do not deadlock on it.
            return await this.RequestAdapter.SendAsync<Models.ReservationResponseWrapper>(requestInfo, Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This operation retrieves an Air Reservation in a Reservation Workbench(RWB) instance. Supies a one-time barrer token has the one (1) hour time to live. For details on persistance, see the details on this operation under TRavelport Universal API documentation.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(Action<RequestConfiguration<WithIdentifierItemRequestBuilder.WithIdentifierItemRequestBuilderPostQueryParameters>>? requestConfiguration = default) {
            // The operation is a POST even though it only opens an existing reservation, and it
            // carries no request body; the locator travels only as the Identifier path parameter.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configure runs before the Accept header is added so that caller-supplied headers and
            // options are applied first.
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves an Accept value already set by requestConfiguration in place, so a
            // caller can override the JSON default.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="WithIdentifierItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithIdentifierItemRequestBuilder WithUrl(string rawUrl) {
            // The raw URL replaces the template entirely, so Identifier and the query indicators
            // set elsewhere have no effect on the new builder.
            return new WithIdentifierItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This operation retrieves an Air Reservation in a Reservation Workbench(RWB) instance. Supies a one-time barrer token has the one (1) hour time to live. For details on persistance, see the details on this operation under TRavelport Universal API documentation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class WithIdentifierItemRequestBuilderPostQueryParameters {
            /// <summary>Specifies the level of detais in the response, ‘false’ will return an uncommitted itinerary, ‘true’ will return all the details of the reservation maintained by the Travelport system. The device requesting this data wont see any difference, but this controls the information coming from RQ to UAPI.</summary>
            [QueryParameter("detailViewInd")]
            public bool? DetailViewInd { get; set; }
#nullable restore
#pragma warning disable CS1591
            /// <summary>Specifies the format of the output to be returned - the value passed to this parameter must match one of the supported values. </summary>
            [Obsolete("This property is deprecated, use DocumentTypeAsDocumentTypeEnum instead")]
            [QueryParameter("documentType")]
            public string? DocumentType { get; set; }
#pragma warning restore CS1591
#nullable enable
            /// <summary>Specifies the format of the output to be returned - the value passed to this parameter must match one of the supported values. </summary>
            [QueryParameter("documentType")]
            public DocumentTypeEnum? DocumentTypeAsDocumentTypeEnum { get; set; }
#nullable restore
#pragma warning disable CS1591
            /// <summary>Specifies the type of industry locator supplied in the identifier path parameter. Defaults to the supplier locator type.</summary>
            [Obsolete("This property is deprecated, use IdentifierTypeAsIdentifierTypeENUM instead")]
            [QueryParameter("identifierType")]
            public string? IdentifierType { get; set; }
#pragma warning restore CS1591
#nullable enable
            /// <summary>Specifies the type of industry locator supplied in the identifier path parameter. Defaults to the supplier locator type.</summary>
            [QueryParameter("identifierType")]
            public IdentifierTypeENUM? IdentifierTypeAsIdentifierTypeENUM { get; set; }
#nullable restore
            /// <summary>Controls inclusion of baggage detail in the response. Default will include baggage detail when ‘documentType’ = native-go, and will exclude baggage detail otherwise.</summary>
            [QueryParameter("viewBaggageDetailInd")]
            public bool? ViewBaggageDetailInd { get; set; }
            /// <summary>Controls inclusion of brand complete info detail in the response.</summary>
            [QueryParameter("viewBrandCompleteInfoInd")]
            public bool? ViewBrandCompleteInfoInd { get; set; }
        }
        /// <summary>
        /// This class is deprecated. Please use the generic <see cref="global::Microsoft.Kiota.Abstractions.RequestConfiguration"/> class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class WithIdentifierItemRequestBuilderPostRequestConfiguration : RequestConfiguration<WithIdentifierItemRequestBuilder.WithIdentifierItemRequestBuilderPostQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
