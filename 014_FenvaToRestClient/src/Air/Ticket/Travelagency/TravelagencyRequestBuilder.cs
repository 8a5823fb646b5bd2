using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency
{
    /// <summary>
    /// Builds and executes requests for operations under \air\ticket\travelagency
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelagencyRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The reservationworkbench property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench
        {
            // This workbench builder belongs to the ticket path, so the URLs it produces differ
            // from those of the booking workbench even though the names match.
            get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Builds and executes requests for operations under \air\ticket\travelagency
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TravelagencyRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \air\ticket\travelagency
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TravelagencyRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency", rawUrl)
        {
        }
    }
}
