#pragma warning disable CS0618
using global::System;
using global::System.Threading;
using global::System.Collections.Generic;
using global::Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Air.Book.Reservation.Reservations.Getbylocator;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Reservation.Reservations.Getbylocator {
    /// <summary>
    /// Builds and executes requests for operation /air/book/reservation/reservations/getbylocator
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class GetbylocatorRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Reservation.Reservations.Getbylocator.GetbylocatorRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public GetbylocatorRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations/getbylocator{?Locator*,creationDate*,detailViewInd*,includeFlightAmenitiesInd*,retrieveNonGDSSourceReservationInd*,viewBaggageDetailInd*,viewBrandCompleteInfoInd*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Reservation.Reservations.Getbylocator.GetbylocatorRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public GetbylocatorRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations/getbylocator{?Locator*,creationDate*,detailViewInd*,includeFlightAmenitiesInd*,retrieveNonGDSSourceReservationInd*,viewBaggageDetailInd*,viewBrandCompleteInfoInd*}", rawUrl)
        {
        }
        /// <summary>
        /// Retrieve a reservation by Locator
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationResponseWrapper"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper?> GetAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Getbylocator.GetbylocatorRequestBuilder.GetbylocatorRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #nullable restore
            #pragma warning restore CS1591
            // The builder is created first so any header or query option the caller sets is part
            // of the request before it is sent.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // Status codes map to error types. A listed code makes the adapter throw that type
            // instead of returning a result. Each call builds a new dictionary, so changing one
            // map affects no other operation.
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
            // The result is null when the adapter finds no content to parse. ConfigureAwait(false)
            // means the continuation does not need the caller's synchronization context.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Retrieve a reservation by Locator
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Getbylocator.GetbylocatorRequestBuilder.GetbylocatorRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
            #nullable restore
            #pragma warning restore CS1591
            // UrlTemplate is the query template from the constructor. Query values left null are
            // left out of the URL. For example, with only Locator set, the other six indicators do
            // not appear.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            // Configure runs before the Accept header is added. Because TryAdd does not replace a
            // key that is already there, a caller-supplied Accept header wins over the default.
            requestInfo.Configure(requestConfiguration);
            // TryAdd does not replace an existing Accept value, so the default applies only when
            // the caller has not set one.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Reservation.Reservations.Getbylocator.GetbylocatorRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Getbylocator.GetbylocatorRequestBuilder WithUrl(string rawUrl)
        {
            #nullable restore
            #pragma warning restore CS1591
            // The new builder keeps only the raw URL and the adapter. Path parameters and query
            // values of this builder are not carried over.
            return new global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Getbylocator.GetbylocatorRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Retrieve a reservation by Locator
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class GetbylocatorRequestBuilderGetQueryParameters 
        {
            /// <summary>Creation Date</summary>
            [QueryParameter("creationDate")]
            public global::Microsoft.Kiota.Abstractions.Date? CreationDate { get; set; }
            /// <summary>Detail View indicator</summary>
            [QueryParameter("detailViewInd")]
            public bool? DetailViewInd { get; set; }
            /// <summary>Include Flight Amenities Indicator</summary>
            [QueryParameter("includeFlightAmenitiesInd")]
            public bool? IncludeFlightAmenitiesInd { get; set; }
            /// <summary>Reservation Locator</summary>
            public string? Locator { get; set; }
            [QueryParameter("retrieveNonGDSSourceReservationInd")]
            public bool? RetrieveNonGDSSourceReservationInd { get; set; }
            /// <summary>View Baggage Detail Indicator</summary>
            [QueryParameter("viewBaggageDetailInd")]
            public bool? ViewBaggageDetailInd { get; set; }
            /// <summary>View Brand Complete Info Indicator</summary>
            [QueryParameter("viewBrandCompleteInfoInd")]
            public bool? ViewBrandCompleteInfoInd { get; set; }
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class GetbylocatorRequestBuilderGetRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Getbylocator.GetbylocatorRequestBuilder.GetbylocatorRequestBuilderGetQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
