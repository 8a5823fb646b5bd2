#pragma warning disable CS0618
using FenvaTo.RestClient.Air.Ticket.Tickets.Getbylocator;
using FenvaTo.RestClient.Air.Ticket.Tickets.Item;
using FenvaTo.RestClient.Air.Ticket.Tickets.Updatestatus;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Ticket.Tickets {
    /// <summary>
    /// Builds and executes requests for operation /air/ticket/tickets
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The request builder for operation getbylocator</summary>
        public GetbylocatorRequestBuilder Getbylocator
        {
            // Each access returns a new builder that shares this builder's path parameters and
            // adapter, so nothing is cached and no state carries between calls.
            get => new FenvaTo.RestClient.Air.Ticket.Tickets.Getbylocator.GetbylocatorRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The request builder for operation updatestatus</summary>
        public UpdatestatusRequestBuilder Updatestatus
        {
            // The update-status builder gets the same path parameters as this one; its own indexer
            // adds the ticket Identifier, so no Identifier is set here.
            get => new FenvaTo.RestClient.Air.Ticket.Tickets.Updatestatus.UpdatestatusRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.air.ticket.tickets.item collection
        /// </summary>
        /// <param name="position">Unique Locator to identify the custURI resource.</param>
        /// <returns>A <see cref="WithIdentifierItemRequestBuilder"/></returns>
        public WithIdentifierItemRequestBuilder this [string position]
        {
            get
            {
                // The parameters are copied into a new dictionary so that adding Identifier leaves
                // this builder unchanged and it can be indexed again for other tickets.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws if Identifier is already a key; this builder's path parameters carry
                // none, so the first indexing always succeeds.
                urlTplParams.Add("Identifier", position);
                return new FenvaTo.RestClient.Air.Ticket.Tickets.Item.WithIdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new TicketsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TicketsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/tickets", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new TicketsRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TicketsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/tickets", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
