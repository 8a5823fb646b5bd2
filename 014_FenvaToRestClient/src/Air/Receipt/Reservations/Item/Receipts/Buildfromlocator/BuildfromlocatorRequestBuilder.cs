#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfromlocator {
    /// <summary>
    /// Builds the receipts associated with the reservation.  ReceiptDesign and ReceiptDataFilter in the ReservationOptions optionally provide controls over the encoding and content of the response.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromlocatorRequestBuilder : BaseRequestBuilder {
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfromlocator.BuildfromlocatorRequestBuilder"/> and sets the default values.</summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromlocatorRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations/{ReservationResource_Identifier}/receipts/buildfromlocator{?Issuance*,ReservationLocator*,view*}", pathParameters) {
        }
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfromlocator.BuildfromlocatorRequestBuilder"/> and sets the default values.</summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromlocatorRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations/{ReservationResource_Identifier}/receipts/buildfromlocator{?Issuance*,ReservationLocator*,view*}", rawUrl) {
        }
        /// <summary>
        /// Builds the receipts associated with the reservation.  ReceiptDesign and ReceiptDataFilter in the ReservationOptions optionally provide controls over the encoding and content of the response.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptListResponseWrapper"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ReceiptListResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper?> PostAsync(Action<RequestConfiguration<BuildfromlocatorRequestBuilder.BuildfromlocatorRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            var requestInfo = ToPostRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            return await RequestAdapter.SendAsync(requestInfo, global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds the receipts associated with the reservation.  ReceiptDesign and ReceiptDataFilter in the ReservationOptions optionally provide controls over the encoding and content of the response.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(Action<RequestConfiguration<BuildfromlocatorRequestBuilder.BuildfromlocatorRequestBuilderPostQueryParameters>>? requestConfiguration = default) {
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.</summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfromlocator.BuildfromlocatorRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfromlocator.BuildfromlocatorRequestBuilder WithUrl(string rawUrl) {
            return new global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfromlocator.BuildfromlocatorRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class BuildfromlocatorRequestBuilderPostRequestConfiguration : RequestConfiguration<BuildfromlocatorRequestBuilder.BuildfromlocatorRequestBuilderPostQueryParameters> {
        }
        /// <summary>
        /// Builds the receipts associated with the reservation.  ReceiptDesign and ReceiptDataFilter in the ReservationOptions optionally provide controls over the encoding and content of the response.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class BuildfromlocatorRequestBuilderPostQueryParameters {
            /// <summary>
            /// Flag to call either 1) the CreateIssuResources or 2) the SelectiveRetrieve service to provide the return output.
            /// </summary>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
            [Obsolete("This property is deprecated, use IssuanceAsPostIssuanceQueryParameterType instead")]
            public string? Issuance { get; set; }
#nullable restore
#else
            [Obsolete("This property is deprecated, use IssuanceAsPostIssuanceQueryParameterType instead")]
            public string Issuance { get; set; }
#endif
            /// <summary>
            /// Flag to call either 1) the CreateIssuResources or 2) the SelectiveRetrieve service to provide the return output.
            /// </summary>
            [QueryParameter("Issuance")]
            public PostIssuanceQueryParameterType? IssuanceAsPostIssuanceQueryParameterType { get; set; }
            /// <summary>
            /// The reservation locator id (recordLocator).
            /// </summary>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
            public string? ReservationLocator { get; set; }
#nullable restore
#else
            public string ReservationLocator { get; set; }
#endif
            /// <summary>
            /// Value indicates the content of the view is to be output in full.
            /// </summary>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
            [QueryParameter("view")]
            public string? View { get; set; }
#nullable restore
#else
            [QueryParameter("view")]
            public string View { get; set; }
#endif
        }
    }
}
#pragma warning restore CS0618
