#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment {
    /// <summary>
    /// Builds and executes requests for operations under \air\payment\reservationworkbench\{ReservationResource_Identifier}\formofpayment
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormofpaymentRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.payment.reservationworkbench.item.formofpayment.item collection
        /// </summary>
        /// <param name="position">Unique identifier of the resource instance</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.Item.WithIdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.Item.WithIdentifierItemRequestBuilder this[string position] {
            get {
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                urlTplParams.Add("Identifier", position);
                return new global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.Item.WithIdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters"/> and sets the default values.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class FormofpaymentRequestBuilderPostQueryParameters {
            /// <summary>An indicator to specify whether the Reservation Payment Workflow is required to be successfully completed. If the Reservation Payment Workflow is not completed successfully, an error will be returned.</summary>
            [QueryParameter("authorizePaymentInd")]
            public bool? AuthorizePaymentInd { get; set; }
        }
        /// <summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new FormofpaymentRequestBuilder and sets the default values.
        /// </summary>
        public FormofpaymentRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment/reservationworkbench/{ReservationResource_Identifier}/formofpayment{?authorizePaymentInd*}", pathParameters) {
        }
        /// <summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new FormofpaymentRequestBuilder and sets the default values.
        /// </summary>
        public FormofpaymentRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment/reservationworkbench/{ReservationResource_Identifier}/formofpayment{?authorizePaymentInd*}", rawUrl) {
        }
        /// <summary>
        /// Driven by either the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentType, or the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.NoFormOfPaymentRequiredType are within TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentGroup4_Type and provides additional detail related to the form of payment to be used for the Reservation payment workflow.
        /// </summary>
        /// <returns>A Task&lt;global::TravelPort.RestClient.Models.FormOfPaymentResponseWrapper&gt;</returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.FormOfPaymentResponseWrapper503Error">When receiving a 503 status code</exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<global::FenvaTo.RestClient.Models.FormOfPaymentResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.FormOfPaymentID body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            #nullable restore
#else
        public async Task<global::FenvaTo.RestClient.Models.FormOfPaymentResponseWrapper> PostAsync(global::FenvaTo.RestClient.Models.FormOfPaymentID body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#endif
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.FormOfPaymentResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.FormOfPaymentResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.FormOfPaymentResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Driven by either the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentType, or the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.NoFormOfPaymentRequiredType are within TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentGroup4_Type and provides additional detail related to the form of payment to be used for the Reservation payment workflow.
        /// </summary>
        /// <returns>A RequestInformation</returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.FormOfPaymentID body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters>>? requestConfiguration = default) {
            #nullable restore
#else
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.FormOfPaymentID body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters>> requestConfiguration = default) {
#endif
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder WithUrl(string rawUrl) {
            return new global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Driven by either the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentType, or the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.NoFormOfPaymentRequiredType are within TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentGroup4_Type and provides additional detail related to the form of payment to be used for the Reservation payment workflow.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class FormofpaymentRequestBuilderPostRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder.FormofpaymentRequestBuilderPostQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
