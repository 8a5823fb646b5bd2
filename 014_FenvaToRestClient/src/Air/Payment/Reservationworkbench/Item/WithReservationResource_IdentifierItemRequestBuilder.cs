#pragma warning disable CS0618
using FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\payment\reservationworkbench\{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder {
        /// <summary>The formofpayment property</summary>
        public global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder Formofpayment {
            // The formofpayment builder receives the same path parameters, including the
            // ReservationResource_Identifier set by the parent indexer. Its URL template adds
            // /formofpayment and an optional authorizePaymentInd query parameter. Building it from
            // a raw URL ignores these parameters. A new builder is made on each access.
            get => new global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.FormofpaymentRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment/reservationworkbench/{ReservationResource_Identifier}", pathParameters) {
        }
        /// <summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment/reservationworkbench/{ReservationResource_Identifier}", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
