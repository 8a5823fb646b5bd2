using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item {
    /// <summary>
    /// Builds and executes requests for operations under \Air\Reprice\reservationworkbench\{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The offers property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.Offers.OffersRequestBuilder Offers
        {
            // A new builder is created on each access. The path parameters, including
            // ReservationResource_Identifier, pass down unchanged, so the offers path points at
            // the same reservation this item builder was indexed with.
            get => new global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.Offers.OffersRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice/reservationworkbench/{ReservationResource_Identifier}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice/reservationworkbench/{ReservationResource_Identifier}", rawUrl)
        {
        }
    }
}
