#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Payment.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operations under \air\payment\reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationworkbenchRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.payment.reservationworkbench.item collection
        /// </summary>
        /// <param name="position">Unique identifier of the resource instance</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Payment.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position] {
            get {
                // Copy the path parameters rather than adding to them in place, so that indexing
                // this builder twice with different identifiers leaves this builder, and every
                // child built earlier, unchanged.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the {ReservationResource_Identifier} placeholder in the
                // child's URL template, or the placeholder will not be filled. Add throws if the
                // key is already present, which happens when the incoming parameters already hold
                // a reservation identifier.
                urlTplParams.Add("ReservationResource_Identifier", position);
                return new global::FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
        /// </summary>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment/reservationworkbench", pathParameters) {
        }
        /// <summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
        /// </summary>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment/reservationworkbench", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
