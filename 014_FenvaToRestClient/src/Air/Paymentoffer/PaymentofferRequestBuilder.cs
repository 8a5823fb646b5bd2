using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench;
using FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item;
namespace FenvaTo.RestClient.Air.Paymentoffer {
    /// <summary>
    /// Builds and executes requests for operations under \air\paymentoffer
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PaymentofferRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The reservationworkbench property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench { get => new global::FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new PaymentofferRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PaymentofferRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/paymentoffer", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new PaymentofferRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PaymentofferRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/paymentoffer", rawUrl) {
        }
    }
}
