#pragma warning disable CS0618
using FenvaTo.RestClient.Air.Payment.Reservationworkbench;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Payment {
    /// <summary>
    /// Builds and executes requests for operations under \air\payment
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PaymentRequestBuilder : BaseRequestBuilder {
        /// <summary>The reservationworkbench property</summary>
        public global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench {
            // Passes this builder's own path parameters through, so any parameters already set
            // (such as the base URL) carry over to the child. No identifier is added at this
            // level; it is supplied later by the reservationworkbench indexer. A new child builder
            // is made on every access.
            get => new global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new PaymentRequestBuilder and sets the default values.
        /// </summary>
        public PaymentRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment", pathParameters) {
        }
        /// <summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new PaymentRequestBuilder and sets the default values.
        /// </summary>
        public PaymentRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
