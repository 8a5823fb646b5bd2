using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item.Payments;
namespace FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\paymentoffer\reservationworkbench\{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The payments property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item.Payments.PaymentsRequestBuilder Payments { get => new global::FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item.Payments.PaymentsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/paymentoffer/reservationworkbench/{ReservationResource_Identifier}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/paymentoffer/reservationworkbench/{ReservationResource_Identifier}", rawUrl) {
        }
    }
}
