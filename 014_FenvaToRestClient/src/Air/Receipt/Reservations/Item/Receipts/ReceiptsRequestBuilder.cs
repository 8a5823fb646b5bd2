using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts
{
    /// <summary>
    /// Builds and executes requests for operations under \air\receipt\reservations\{ReservationResource_Identifier}\receipts
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReceiptsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The buildfromlocator property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfromlocator.BuildfromlocatorRequestBuilder Buildfromlocator
        {
            get => new global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfromlocator.BuildfromlocatorRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfrompayment property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfrompayment.BuildfrompaymentRequestBuilder Buildfrompayment
        {
            get => new global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfrompayment.BuildfrompaymentRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="ReceiptsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReceiptsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations/{ReservationResource_Identifier}/receipts{?OfferIdentifier*,ReceiptType*,agencySettlementNotReportedInd*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="ReceiptsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReceiptsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations/{ReservationResource_Identifier}/receipts{?OfferIdentifier*,ReceiptType*,agencySettlementNotReportedInd*}", rawUrl)
        {
        }
        /// <summary>
        /// This method will use payment and ticketing information from the provided Air Reservation (PNR) to create the resulting ReceiptData resource.
        /// </summary>
        /// <returns>A <see cref="global::System.Threading.Tasks.Task"/> of <see cref="global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">Thrown when the HTTP status code response is not a success value as per <see href="https://developer.mozilla.org/en-US/docs/Web/HTTP/Status#successful_responses">successful</see></exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async global::System.Threading.Tasks.Task<global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper?> GetAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async global::System.Threading.Tasks.Task<global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper> GetAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderGetQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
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
        /// This method uses the provided AgencySettlementNotReportedInd and OfferIdentifiers (Comma separated) in the posted body to generate a corresponding ReceiptCollection resource.
        /// </summary>
        /// <returns>A <see cref="global::System.Threading.Tasks.Task"/> of <see cref="global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">Thrown when the HTTP status code response is not a success value as per <see href="https://developer.mozilla.org/en-US/docs/Web/HTTP/Status#successful_responses">successful</see></exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async global::System.Threading.Tasks.Task<global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper?> PostAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async global::System.Threading.Tasks.Task<global::FenvaTo.RestClient.Models.ReceiptListResponseWrapper> PostAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderPostQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            var requestInfo = ToPostRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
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
        /// This method will use payment and ticketing information from the provided Air Reservation (PNR) to create the resulting ReceiptData resource.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderGetQueryParameters>> requestConfiguration = default)
        {
#endif
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// This method uses the provided AgencySettlementNotReportedInd and OfferIdentifiers (Comma separated) in the posted body to generate a corresponding ReceiptCollection resource.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToPostRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderPostQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public RequestInformation ToPostRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderPostQueryParameters>> requestConfiguration = default)
        {
#endif
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="ReceiptsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ReceiptsRequestBuilder WithUrl(string rawUrl)
        {
            return new global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This method will use payment and ticketing information from the provided Air Reservation (PNR) to create the resulting ReceiptData resource.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ReceiptsRequestBuilderGetQueryParameters 
        {
            /// <summary>
            /// The type of receipt to build.
            /// </summary>
#pragma warning disable CS1591
            [Obsolete("This property is deprecated, use ReceiptTypeAsGetReceiptTypeQueryParameterType instead")]
            public string ReceiptType { get; set; }
#pragma warning restore CS1591
            /// <summary>
            /// The type of receipt to build.
            /// </summary>
            [QueryParameter("ReceiptType")]
            public GetReceiptTypeQueryParameterType? ReceiptTypeAsGetReceiptTypeQueryParameterType { get; set; }
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ReceiptsRequestBuilderGetRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderGetQueryParameters>
        {
        }
        /// <summary>
        /// This method uses the provided AgencySettlementNotReportedInd and OfferIdentifiers (Comma separated) in the posted body to generate a corresponding ReceiptCollection resource.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ReceiptsRequestBuilderPostQueryParameters 
        {
            /// <summary>
            /// A boolean flag to indicate whether to return the Agency reported settlements present on the provided PNR.
            /// </summary>
            [QueryParameter("agencySettlementNotReportedInd")]
            public bool? AgencySettlementNotReportedInd { get; set; }
            /// <summary>
            /// comma delimited string of ***associationKeys*** as returned from the offers EP from the fare resource path.
            /// </summary>
#pragma warning disable CS1591
            public string OfferIdentifier { get; set; }
#pragma warning restore CS1591
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ReceiptsRequestBuilderPostRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder.ReceiptsRequestBuilderPostQueryParameters>
        {
        }
    }
}
