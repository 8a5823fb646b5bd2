using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Book.Reservationworkbench.Item.Reservations
{
    /// <summary>
    /// Builds and executes requests for operations under \book\reservationworkbench\{ReservationResource_Identifier}\reservations
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The cancelitems property
        /// </summary>
        public global::FenvaTo.RestClient.Book.Reservationworkbench.Item.Reservations.Cancelitems.CancelitemsRequestBuilder Cancelitems
        {
            // Cancel items needs the same identifier in its template, so these parameters are
            // forwarded unchanged.
            get => new global::FenvaTo.RestClient.Book.Reservationworkbench.Item.Reservations.Cancelitems.CancelitemsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Builds and executes requests for operations under \book\reservationworkbench\{ReservationResource_Identifier}\reservations
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book/reservationworkbench/{ReservationResource_Identifier}/reservations", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \book\reservationworkbench\{ReservationResource_Identifier}\reservations
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book/reservationworkbench/{ReservationResource_Identifier}/reservations", rawUrl)
        {
        }
    }
}
