using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Book.Reservationworkbench.Item
{
    /// <summary>
    /// Builds and executes requests for operations under \book\reservationworkbench\{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The reservations property
        /// </summary>
        public global::FenvaTo.RestClient.Book.Reservationworkbench.Item.Reservations.ReservationsRequestBuilder Reservations
        {
            // This passes the dictionary that holds ReservationResource_Identifier on to the
            // child, so it has to come from the indexer and not from the raw-URL constructor.
            get => new global::FenvaTo.RestClient.Book.Reservationworkbench.Item.Reservations.ReservationsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Builds and executes requests for operations under \book\reservationworkbench\{ReservationResource_Identifier}
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book/reservationworkbench/{ReservationResource_Identifier}", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \book\reservationworkbench\{ReservationResource_Identifier}
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book/reservationworkbench/{ReservationResource_Identifier}", rawUrl)
        {
        }
    }
}
