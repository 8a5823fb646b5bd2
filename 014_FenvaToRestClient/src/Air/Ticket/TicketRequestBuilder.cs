using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Air.Ticket
{
    /// <summary>
    /// Builds and executes requests for operations under \air\ticket
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The tickets property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Tickets.TicketsRequestBuilder Tickets
        {
            // Tickets and the travel agency builder both resolve below the air ticket path.
            get => new global::FenvaTo.RestClient.Air.Ticket.Tickets.TicketsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The travelagency property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.TravelagencyRequestBuilder Travelagency
        {
            // The travel agency branch leads to a reservation workbench builder that is separate
            // from the one under the booking path.
            get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.TravelagencyRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Builds and executes requests for operations under \air\ticket
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TicketRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \air\ticket
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TicketRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket", rawUrl)
        {
        }
    }
}
