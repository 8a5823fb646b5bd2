#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Modify.Reservations.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\modify\reservations\{Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class WithIdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Modify.Reservations.Item.WithIdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/modify/reservations/{Identifier}{?DocumentValue*,Issuance*,autoDeleteDate*,payLaterInd*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Modify.Reservations.Item.WithIdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/modify/reservations/{Identifier}{?DocumentValue*,Issuance*,autoDeleteDate*,payLaterInd*}", rawUrl)
        {
        }
        /// <summary>
        /// Commit a reservation with the specified attributes. Only those attributes which are allowed to be modified by the Source PCC which created the Reservation may be changed except for PNR history or supplemental remarks.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is <c>null</c></exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponse">The error response.</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ProductErrorResponse">The error response.</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ReservationResponseWrapper503Error">When service is unavailable.</exception>
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.ReservationQueryCommitReservation body, Action<RequestConfiguration<WithIdentifierItemRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Thrown before any request is built, so a null body never reaches the adapter.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            #pragma warning restore CS0618
            // Query values from the configuration delegate are expanded into the
            // {?DocumentValue*,Issuance*,autoDeleteDate*,payLaterInd*} template; unset values are
            // left out.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // 4xx and 500 responses map to ErrorResponseWrapper; only 503 uses the
            // reservation-specific error model.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // A success body is parsed as ReservationResponseWrapper; the result is null when the
            // response has no content.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Commit a reservation as it stands in the workbench, sending no request body.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ReservationResponseWrapper"/></returns>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper?> PostAsync(Action<RequestConfiguration<WithIdentifierItemRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Commit a reservation with the specified attributes. Only those attributes which are allowed to be modified by the Source PCC which created the Reservation may be changed except for PNR history or supplemental remarks.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is <c>null</c></exception>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.ReservationQueryCommitReservation body, Action<RequestConfiguration<WithIdentifierItemRequestBuilderPostQueryParameters>>? requestConfiguration = default)
        {
            // Repeated here because callers can build the request without going through PostAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Applying the configuration adds the caller's headers, options and query parameters;
            // the Accept line that follows keeps an Accept header the caller already set.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The commit body is always sent as JSON, whatever serializers are also registered.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a <see cref="global::TravelPort.RestClient.Air.Modify.Reservations.Item.WithIdentifierItemRequestBuilder"/>
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithIdentifierItemRequestBuilder WithUrl(string rawUrl)
        {
            // The template is skipped, so query settings are not applied unless they are already
            // part of rawUrl.
            return new WithIdentifierItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class WithIdentifierItemRequestBuilderPostRequestConfiguration : RequestConfiguration<WithIdentifierItemRequestBuilderPostQueryParameters>
        {
        }
        /// <summary>
        /// Commit a reservation with the specified attributes. Only those attributes which are allowed to be modified by the Source PCC which created the Reservation may be changed except for PNR history or supplemental remarks.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class WithIdentifierItemRequestBuilderPostQueryParameters 
        {
            /// <summary>When supplied, overrides default auto delete timetable.If true, reservation is not auto-deleted.</summary>
            [QueryParameter("autoDeleteDate")]
            public Date? AutoDeleteDate { get; set; }
#nullable restore
#pragma warning restore CS1591
            /// <summary>
            /// This property is deprecated, use DocumentValueAsPostDocumentValueQueryParameterType instead
            /// </summary>
            [Obsolete("This property is deprecated, use DocumentValueAsPostDocumentValueQueryParameterType instead")]
            public string? DocumentValue { get; set; }
            /// <summary>When true, will cause the NumberOfDocuments code to be sent in the reservation record, instructing the airline reservation system to issue electronic tickets.When false, will cause the NumberOfDocuments code to be sent in the reservation record, instructing the airline reservation system not to issue electronic tickets.</summary>
            [QueryParameter("DocumentValue")]
            public PostDocumentValueQueryParameterType? DocumentValueAsPostDocumentValueQueryParameterType { get; set; }
#nullable disable
#nullable restore
#pragma warning disable CS1591
            /// <summary>
            /// This property is deprecated, use IssuanceAsPostIssuanceQueryParameterType instead
            /// </summary>
            [Obsolete("This property is deprecated, use IssuanceAsPostIssuanceQueryParameterType instead")]
            public string? Issuance { get; set; }
            /// <summary>Creates the Electronic Miscellaneous Documents (EMD-S when issuance=onlyService, EMD-A when issuance=onlyTicket, or both EMD-S and EMD-A if issuance=both) for ancillary services, such as meals or lounge entrance, that have been added to the underlying air trip record associated with the unbooked reservation.N.B. If not specified, no EMD will be issued followed by this reservation.</summary>
            [QueryParameter("Issuance")]
            public PostIssuanceQueryParameterType? IssuanceAsPostIssuanceQueryParameterType { get; set; }
#nullable disable
#nullable restore
#pragma warning restore CS1591
            /// <summary>When supplied, overrides the default paylaterticketing date range.true - only allow ticketing on the date supplied in autoticketlater element.false - allow ticketing any date including the date supplied in autoticketlater element.</summary>
            [QueryParameter("payLaterInd")]
            public bool? PayLaterInd { get; set; }
        }
    }
}
