using FenvaTo.RestClient.Air.Book.Reservationworkbench.Item.Agencyservicefees;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Air.Book.Reservationworkbench.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\reservationworkbench\{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder {
        /// <summary>The agencyservicefees property</summary>
        public AgencyservicefeesRequestBuilder Agencyservicefees { get => new AgencyservicefeesRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservationworkbench/{ReservationResource_Identifier}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservationworkbench/{ReservationResource_Identifier}", rawUrl) {
        }
    }
}
