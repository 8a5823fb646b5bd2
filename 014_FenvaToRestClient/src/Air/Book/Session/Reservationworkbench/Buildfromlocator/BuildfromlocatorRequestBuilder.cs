using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator {
    /// <summary>
    /// Builds the request URL for the buildfromlocator endpoint
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromlocatorRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromlocatorRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/session/reservationworkbench/buildfromlocator{?Locator*,detailViewInd*,source*,viewBaggageDetailInd*,viewBrandCompleteInfoInd*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromlocatorRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/session/reservationworkbench/buildfromlocator{?Locator*,detailViewInd*,source*,viewBaggageDetailInd*,viewBrandCompleteInfoInd*}", rawUrl) {
        }
        /// <summary>
        /// This method builds a reservation using a reservation identifier (Signature, UniversalRecordLocatorCode).
        ///  Signature is mandatory if the request is generating a new reservation.
        ///  Signature is optional if equivalent values for UniversalRecordLocatorCode are specified.
        /// </summary>
        /// <returns>A Task&lt;ReservationResponseWrapper&gt;</returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ReservationResponseWrapper503Error">When receiving a 503 status code</exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper> PostAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder.BuildfromlocatorRequestBuilderPostQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#nullable restore
#else
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper> PostAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder.BuildfromlocatorRequestBuilderPostQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#endif
            var requestInfo = ToPostRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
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
        /// This method builds a reservation using a reservation identifier (Signature, UniversalRecordLocatorCode).
        ///  Signature is mandatory if the request is generating a new reservation.
        ///  Signature is optional if equivalent values for UniversalRecordLocatorCode are specified.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder.BuildfromlocatorRequestBuilderPostQueryParameters>> requestConfiguration = default) {
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder WithUrl(string rawUrl) {
            return new global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This method builds a reservation using a reservation identifier (Signature, UniversalRecordLocatorCode).
        ///  Signature is mandatory if the request is generating a new reservation.
        ///  Signature is optional if equivalent values for UniversalRecordLocatorCode are specified.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class BuildfromlocatorRequestBuilderPostQueryParameters 
        {
            /// <summary>View Detail TravelPort.RestClient.fares,availability,etc</summary>
            [QueryParameter("detailViewInd")]
            public bool? DetailViewInd { get; set; }
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
            /// <summary>Base58 encoded Standalone HostReservation</summary>
            [QueryParameter("Locator")]
            public string? Locator { get; set; }
#nullable restore
#else
            public string Locator { get; set; }
#endif
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
            /// <summary>Source Carrier code/Gdscode</summary>
            [QueryParameter("source")]
            public string? Source { get; set; }
#nullable restore
#else
            public string Source { get; set; }
#endif
            /// <summary>Set 'true' to view full baggage detail information</summary>
            [QueryParameter("viewBaggageDetailInd")]
            public bool? ViewBaggageDetailInd { get; set; }
            /// <summary>Set 'true' to view complete Brand details/features</summary>
            [QueryParameter("viewBrandCompleteInfoInd")]
            public bool? ViewBrandCompleteInfoInd { get; set; }
        }
        #pragma warning restore CS1591
        /// <summary>
        /// This method builds a reservation using a reservation identifier (Signature, UniversalRecordLocatorCode).
        ///  Signature is mandatory if the request is generating a new reservation.
        ///  Signature is optional if equivalent values for UniversalRecordLocatorCode are specified.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class BuildfromlocatorRequestBuilderPostRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder.BuildfromlocatorRequestBuilderPostQueryParameters> {
        }
        #pragma warning restore CS1591
    }
}
