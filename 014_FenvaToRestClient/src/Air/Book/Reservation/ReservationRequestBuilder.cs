using FenvaTo.RestClient.Air.Book.Reservation.Reservations;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Air.Book.Reservation {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\reservation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ReservationRequestBuilder : BaseRequestBuilder {
        /// <summary>The reservations property</summary>
        public ReservationsRequestBuilder Reservations { get => new ReservationsRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// Instantiates a new ReservationRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new ReservationRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation", rawUrl) {
        }
    }
}
