#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operations under \air\ticket\travelagency\reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationworkbenchRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.ticket.travelagency.reservationworkbench.item collection
        /// </summary>
        /// <param name="position">ReservationResource_Identifier path parameter.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public WithReservationResource_IdentifierItemRequestBuilder this [string position] { get {
            // Copies the path parameters so adding the identifier never changes this builder. Each
            // indexer call gets its own dictionary, and this builder can be indexed again with
            // another value.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Add throws if the key is already present. The key must match the
            // {ReservationResource_Identifier} placeholder in the child's URL template, or the
            // value never reaches the path.
            urlTplParams.Add("ReservationResource_Identifier", position);
            // The child shares this builder's request adapter, so requests made through it go
            // through the same adapter.
            return new WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default value for path parameters.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default value for path parameters.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench", rawUrl) {
        }
    }
}
