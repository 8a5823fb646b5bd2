#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item.Payments.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\paymentoffer\reservationworkbench\{ReservationResource_Identifier}\payments\{id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PaymentsItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new PaymentsItemRequestBuilder and sets the default values.
        /// </summary>
        public PaymentsItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/paymentoffer/reservationworkbench/{ReservationResource_Identifier}/payments/{id}", pathParameters) {
        }
        /// <summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new PaymentsItemRequestBuilder and sets the default values.
        /// </summary>
        public PaymentsItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/paymentoffer/reservationworkbench/{ReservationResource_Identifier}/payments/{id}", rawUrl) {
        }
        /// <summary>
        /// Driven by either the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentType, or the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.NoFormOfPaymentRequiredType are within TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentGroup4_Type and provides additional detail related to the form of payment to be used for the Reservation payment workflow.
        /// </summary>
        /// <returns>A Task&lt;global::TravelPort.RestClient.Models.PaymentResponseWrapper&gt;</returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.PaymentResponseWrapper503Error">When receiving a 503 status code</exception>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<global::FenvaTo.RestClient.Models.PaymentResponseWrapper?> PostAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            #nullable restore
#else
        public async Task<global::FenvaTo.RestClient.Models.PaymentResponseWrapper> PostAsync(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default) {
#endif
            var requestInfo = ToPostRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.PaymentResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.PaymentResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.PaymentResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Driven by either the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentType, or the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.NoFormOfPaymentRequiredType are within TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentGroup4_Type and provides additional detail related to the form of payment to be used for the Reservation payment workflow.
        /// </summary>
        /// <returns>A RequestInformation</returns>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToPostRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            #nullable restore
#else
        public RequestInformation ToPostRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default) {
#endif
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Paymentoffer.Reservationworkbench.Item.Payments.Item.PaymentsItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item.Payments.Item.PaymentsItemRequestBuilder WithUrl(string rawUrl) {
            return new global::FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item.Payments.Item.PaymentsItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Driven by either the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentType, or the TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.NoFormOfPaymentRequiredType are within TravelPort.RestClient.schemas.travelport.air_v55_0.reservation.expectformofpayment.ExpectedFormOfPaymentGroup4_Type and provides additional detail related to the form of payment to be used for the Reservation payment workflow.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class PaymentsItemRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
